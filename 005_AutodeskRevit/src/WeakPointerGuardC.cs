using System;

namespace Autodesk.Revit
{
    internal class WeakPointerGuardC : IDisposable
    {
        private unsafe global::WeakPointerTargetC* m_weakPtr;

        /// <summary>
        /// Delete the weak pointer m_weakPtr if it is not null.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                global::WeakPointerTargetC* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    // The field is cleared in the finally, so a failed or repeated deletion never
                    // frees the same link twice.
                    global::Module1.ooa(weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches free the link because it is native memory that the collector does
                // not reclaim.
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
