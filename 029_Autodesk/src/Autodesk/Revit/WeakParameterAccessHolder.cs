/*
 * Holds a native link to a ProjectParameterAccess without owning that object. assign replaces any
 * earlier link with a newly allocated one aimed at the object's referenceable base. getValidPtr
 * reads the linked object back through Module1, with a validation call on each side, and isValid
 * is just a null test on that result. Disposal on either path destroys the link and clears the
 * field.
 */
using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
    internal class WeakParameterAccessHolder
      : global::System.IDisposable
    {
        /// <summary>
        /// Null before the first assign and after deleteWeakPointer.
        /// </summary>
        unsafe private NativeWeakPointer* m_weakPtr;

        /// <summary>
        /// Replaces any existing link; a null pObject still creates a link, one with no target.
        /// </summary>
        internal unsafe void assign(ProjectParameterAccess* pObject)
        {
            // The old link is destroyed before the new one is stored, so reassigning does not
            // leave it behind.
            deleteWeakPointer();
            NativeWeakPointer* link = (NativeWeakPointer*)Module1.@new(8UL);
            Module1.CreateWeakProxyLink((ProxyLink*)link, (pObject != null) ? Module1.GetReferenceableBase((ReferenceableClass*)pObject) : null);
            m_weakPtr = link;
            global::System.GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            return getValidPtr() != null;
        }

        internal unsafe ProjectParameterAccess* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            ProjectParameterAccess* ptrVal = (ProjectParameterAccess*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)ptrVal);
            global::System.GC.KeepAlive(this);
            return ptrVal;
        }

        private unsafe void deleteWeakPointer()
        {
            // The finally clears the field even if destroying the link throws, so the same link is
            // not destroyed twice.
            try {
                NativeWeakPointer* smWeakPtr = m_weakPtr;
                if (smWeakPtr != null) {
                    void* smProxyLink = Module1.DestroyParameterAccessLink(smWeakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing) {
                deleteWeakPointer();
            } else {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
