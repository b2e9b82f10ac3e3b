/*
 * Holds a weak, non-owning link to a native DuctFittingAndAccessoryPressureDropData object through
 * a handle that is allocated by hand. assign first destroys any earlier handle, then allocates 8
 * bytes, links them to the object and publishes the handle only once linking has finished. isValid
 * and getValidPtr read through that handle, and getValidPtr validates both the handle and the
 * linked pointer. deleteWeakPointer is the one place the handle is destroyed; assign and Dispose
 * both use it, so m_weakPtr is null after every release.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Mechanical;
namespace Autodesk.Revit
{
    internal class DuctFittingAndAccessoryPressureDropDataWeakRef : IDisposable
    {
    /// <summary>
    /// The KeepAlive keeps this wrapper reachable until the native link query returns, so m_weakPtr
    /// cannot be released mid-call.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        /// <summary>
        /// Owned native handle. It is null until assign succeeds, after each release, and when the
        /// allocation returned null.
        /// </summary>
        private unsafe DuctFittingPressureDropDataWeakHandle* m_weakPtr;
        /// <summary>
        /// Begins unlinked; isValid and getValidPtr see a null handle until assign is called.
        /// </summary>
        internal unsafe DuctFittingAndAccessoryPressureDropDataWeakRef()
        {
            m_weakPtr = null;
        }
        
        internal unsafe void assign(DuctFittingAndAccessoryPressureDropData* pObject)
        {
            // Destroying the old handle first means re-assigning never keeps two handles. If a
            // later step throws, the field is already null instead of naming the released handle.
            deleteWeakPointer();
            DuctFittingPressureDropDataWeakHandle* pWeakPtrLocal;
            // The 8-byte size here matches the size handed to delete in the finally block.
            pWeakPtrLocal = (DuctFittingPressureDropDataWeakHandle*)(Module1.@new(8ul));
            bool constructed = false;
            DuctFittingPressureDropDataWeakHandle* pNewWeakPtr;
            try
            {
                if (pWeakPtrLocal != null)
                {
                    ReferenceableClass* setObject;
                    // A null object is linked as null, so the handle exists but refers to nothing.
                    if (pObject != null)
                    {
                        setObject = Module1.asReferenceable((ReferenceableClass*)(pObject));
                    }
                    else
                    {
                        setObject = null;
                    }
                    // If linking throws, constructed is never set and the finally block frees the
                    // raw memory.
                    Module1.SetLinkedObject((ProxyLink*)(pWeakPtrLocal), setObject);
                    pNewWeakPtr = pWeakPtrLocal;
                }
                else
                {
                    pNewWeakPtr = null;
                }
                constructed = true;
            }
            finally
            {
                // If SetLinkedObject throws, constructed stays false and the fresh 8-byte allocation is freed
                // here, so it does not leak.
                if (!constructed)
                {
                    Module1.delete((void*)(pWeakPtrLocal), 8ul);
                }
            }
            // Stored only after linking completed. A null allocation leaves the field null.
            m_weakPtr = pNewWeakPtr;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The handle is validated before GetLinkedObject dereferences it, and the returned pointer
        /// is validated before the caller gets it.
        /// </summary>
        internal unsafe DuctFittingAndAccessoryPressureDropData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)(m_weakPtr));
            DuctFittingAndAccessoryPressureDropData* pRet = (DuctFittingAndAccessoryPressureDropData*)(Module1.GetLinkedObject((ProxyLink*)(m_weakPtr)));
            Module1.validateNativeInstance((void*)(pRet));
            System.GC.KeepAlive(this);
            return pRet;
        }
        
        private unsafe void deleteWeakPointer()
        {
            try
            {
                DuctFittingPressureDropDataWeakHandle* pPointer = (DuctFittingPressureDropDataWeakHandle*)(m_weakPtr);
                if (pPointer != null)
                {
                    Module1.destroyWeakPointer((DuctFittingPressureDropDataWeakHandle*)(pPointer), 1u);
                }
            }
            finally
            {
                // Clearing in finally guarantees that a throwing destroyWeakPointer does not leave
                // the same handle to be destroyed again.
                m_weakPtr = null;
            }
        }
        
        /// <summary>
        /// The two branches do identical work, so the state after release does not depend on the
        /// flag.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        
        /// <summary>
        /// Suppressing finalization after the release is enough, because the handle is already
        /// gone.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
