/*
 * Keeps a native link to a StructuralConnectionsProviderData object. The constructor starts with
 * no link, assign drops any earlier link and builds a new one bound to the given object, and
 * getValidPtr validates and resolves it. The dispose entry points shown here all end in
 * deleteWeakPointer, which releases the link and nulls m_weakPtr.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.InteropServices;
    internal partial class StructuralConnectionsProviderDataWeakHandle :
        IDisposable
    {
        #region Constructors/Destructors

        unsafe internal StructuralConnectionsProviderDataWeakHandle()
        {
            m_weakPtr = (StructuralConnectionsProviderDataWeakPointer*)System.IntPtr.Zero;
        }
        #endregion

        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.deleteWeakPointer();
        }
        private void DisposeUnmanagedResources()
        {
            this.deleteWeakPointer();
        }
        unsafe internal void assign(StructuralConnectionsProviderData* pObject)
        {
            // Releasing the previous link first means reassigning never leaves the old link held.
            // If anything below throws, m_weakPtr is already null.
            this.deleteWeakPointer();
            // Module1.@new(8) allocates the link storage. A null result is not treated as an error
            // and simply leaves the handle without a link.
            StructuralConnectionsProviderDataWeakPointer* newWeakPtr = (StructuralConnectionsProviderDataWeakPointer*)Module1.@new(8);
            bool constructed = false;
            StructuralConnectionsProviderDataWeakPointer* assignedPtr;
            try
            {
                if ((System.IntPtr)newWeakPtr != System.IntPtr.Zero)
                {
                    ReferenceableClass* referenceable;
                    // A null target still gets a link, bound to a null referenceable, so
                    // assign(null) produces an allocated link that resolves to nothing.
                    if ((System.IntPtr)pObject != System.IntPtr.Zero)
                    {
                        referenceable = Module1.ToReferenceable((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        referenceable = (ReferenceableClass*)System.IntPtr.Zero;
                    }
                    Module1.CreateProxyLink((ProxyLink*)newWeakPtr, referenceable);
                    assignedPtr = newWeakPtr;
                    constructed = true;
                }
                else
                {
                    assignedPtr = (StructuralConnectionsProviderDataWeakPointer*)System.IntPtr.Zero;
                    constructed = true;
                }
            }
            finally
            {
                // Only an exception from ToReferenceable or CreateProxyLink leaves constructed false, and then the
                // half-built link is freed.
                if (!constructed)
                {
                    Module1.delete(newWeakPtr, 8);
                }
            }
            // m_weakPtr is set only after the link is fully built. An exception above leaves it
            // null, because deleteWeakPointer already cleared it.
            m_weakPtr = assignedPtr;
            System.GC.KeepAlive(this);
        }
        unsafe internal StructuralConnectionsProviderData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            StructuralConnectionsProviderData* returnVal = (StructuralConnectionsProviderData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)returnVal);
            // Keeps this handle alive until GetLinkedObject has finished reading m_weakPtr.
            System.GC.KeepAlive(this);
            return returnVal;
        }
        unsafe private void deleteWeakPointer()
        {
            try
            {
                StructuralConnectionsProviderDataWeakPointer* pWeakPtr = m_weakPtr;
                if ((System.IntPtr)pWeakPtr != System.IntPtr.Zero)
                {
                    Module1.DisposeStructuralConnectionsProviderLink(pWeakPtr, 1);
                }
            }
            finally
            {
                // The field is nulled even when DisposeStructuralConnectionsProviderLink throws,
                // so the same link is never passed twice.
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both the disposing and non-disposing paths do the same thing: they release the link
            // through deleteWeakPointer.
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

        unsafe private StructuralConnectionsProviderDataWeakPointer* m_weakPtr;
        #endregion

    }
}
