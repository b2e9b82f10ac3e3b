/*
 * Holds a weak native pointer for the provider registry and releases it once, on Dispose, through
 * DisposeAirLink.
 */
using System;

namespace Autodesk.Revit
{
    internal partial class StructuralConnectionsProviderRegistryHandle : System.IDisposable
    {
        private unsafe StructuralConnectionsProviderRegistryNative* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            try {
                StructuralConnectionsProviderRegistryNative* pWeak = m_weakPtr;
                if (pWeak != null) {
                    Module1.DisposeAirLink((air*)pWeak, 1u);
                }
            } finally {
                // Set to null in the finally, so later Dispose calls skip the release even after a
                // failed attempt.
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
