/*
 * Wraps a native link to a ModifyConnectionRangesServiceData object. getValidPtr validates the
 * link pointer, resolves it through GetLinkedObject and validates the target before returning it.
 * Each dispose entry point ends in deleteWeakPointer, which releases the link and nulls m_weakPtr.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class ModifyConnectionRangesWeakHandle :
        IDisposable
    {
        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.deleteWeakPointer();
        }
        private void DisposeUnmanagedResources()
        {
            this.deleteWeakPointer();
        }
        unsafe internal ModifyConnectionRangesServiceData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            ModifyConnectionRangesServiceData* returnVal = (ModifyConnectionRangesServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)returnVal);
            // Keeping this instance reachable up to here stops finalization from releasing
            // m_weakPtr while the native calls above still use it.
            System.GC.KeepAlive(this);
            return returnVal;
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                ModifyConnectionRangesWeakPointer* pWeakPtr = m_weakPtr;
                if ((System.IntPtr)pWeakPtr != System.IntPtr.Zero)
                {
                    Module1.DisposeModifyConnectionRangesLink(pWeakPtr, 1);
                }
            }
            finally
            {
                // Nulling the field in the finally block makes a repeated dispose do nothing, even
                // when the release call throws.
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }
        unsafe public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion

        #region Member Variables

        unsafe private ModifyConnectionRangesWeakPointer* m_weakPtr;
        #endregion

    }
}
