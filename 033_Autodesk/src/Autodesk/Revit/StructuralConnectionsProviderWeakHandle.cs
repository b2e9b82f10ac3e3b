/*
 * Holds a native link to an IStructuralConnectionsProvider;
 * IStructuralConnectionsProviderNativeWrapper uses it as a fallback when it owns no object.
 * getValidPtr validates the link, resolves it through GetLinkedObject and validates the result.
 * Each dispose path releases the link through deleteWeakPointer and clears m_weakPtr.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class StructuralConnectionsProviderWeakHandle :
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
        unsafe internal IStructuralConnectionsProvider* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            // The link resolves to whatever provider it currently refers to, and
            // validateNativeInstance checks that result before it is returned.
            IStructuralConnectionsProvider* returnVal = (IStructuralConnectionsProvider*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)returnVal);
            System.GC.KeepAlive(this);
            return returnVal;
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                StructuralConnectionsProviderWeakPointer* pWeakPtr = m_weakPtr;
                if ((System.IntPtr)pWeakPtr != System.IntPtr.Zero)
                {
                    Module1.DisposeStructuralConnectionsLink(pWeakPtr, 1);
                }
            }
            finally
            {
                // Clearing in finally keeps the field null after a throwing release, so a later
                // dispose does not repeat DisposeStructuralConnectionsLink.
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

        unsafe private StructuralConnectionsProviderWeakPointer* m_weakPtr;
        #endregion

    }
}
