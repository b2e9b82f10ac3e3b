/*
 * Holds a native weak reference for level association data and gives it back through
 * releaseWeakReference at most once, on explicit disposal or on finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal partial class LevelAssociationDataWeakHandle : IDisposable
    {
        private unsafe NativeWeakRef* m_weakPtr = null;

        // Use C# destructor syntax for finalization code.
        ~LevelAssociationDataWeakHandle()
        {
            Dispose( false );
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeWeakRef* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.releaseWeakReference(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so even when the release throws, a later Dispose or the
                // finalizer skips it instead of releasing it twice.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                deleteWeakPointer();
            else
                deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose( true );
            // The pointer is gone after Dispose(true), so the finalizer is no longer needed.
            GC.SuppressFinalize( this );
            GC.KeepAlive( this );
        }
    }
}
