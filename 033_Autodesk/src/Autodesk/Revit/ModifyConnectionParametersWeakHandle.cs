/*
 * Holds a native link to a ModifyConnectionParametersServiceData object and hands the linked
 * object out only after both the link and its target pass validation. getValidPtr reads through
 * m_weakPtr. Every dispose entry point shown here ends in deleteWeakPointer, which releases the
 * link once and clears the field, so later calls see null.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class ModifyConnectionParametersWeakHandle :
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
        unsafe internal ModifyConnectionParametersServiceData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            // GetLinkedObject resolves the link to the native object it currently points at, and
            // validateNativeInstance checks that result before it is returned.
            ModifyConnectionParametersServiceData* returnVal = (ModifyConnectionParametersServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)returnVal);
            // Keeps this handle reachable until GetLinkedObject has read m_weakPtr, so a finalizer cannot free
            // the link during the call.
            System.GC.KeepAlive(this);
            return returnVal;
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                ModifyConnectionParametersWeakPointer* pWeakPtr = m_weakPtr;
                if ((System.IntPtr)pWeakPtr != System.IntPtr.Zero)
                {
                    Module1.DisposeModifyConnectionParametersLink(pWeakPtr, 1);
                }
            }
            finally
            {
                // Clearing the field in finally leaves it null even if
                // DisposeModifyConnectionParametersLink throws, so a second dispose does not pass
                // the same link again.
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

        unsafe private ModifyConnectionParametersWeakPointer* m_weakPtr;
        #endregion

    }
}
