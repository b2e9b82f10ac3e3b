/*
 * Owns a weak native pointer for a steel element cell and releases it on Dispose through
 * DisposeAiqLink, clearing the field afterwards.
 */
using System;

namespace Autodesk.Revit
{
    internal partial class SteelElementHandle : System.IDisposable
    {
        private unsafe SteelElementCellNative* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            try {
                SteelElementCellNative* pWeak = m_weakPtr;
                if (pWeak != null) {
                    Module1.DisposeAiqLink((aiq*)pWeak, 1u);
                }
            } finally {
                // Cleared even if the release call throws, so a repeated Dispose does nothing.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
