/*
 * Holds a weak, non-owning link to a native DesignToFabricationConverter through a small
 * heap-allocated handle. assign destroys any earlier handle, allocates a fresh one and links it to
 * the given object. isValid asks whether the link still holds, and getValidPtr reads the linked
 * pointer back after validation calls on both the handle and the result. The handle is destroyed
 * only in deleteWeakPointer, which both assign and Dispose call, so the field is null after every
 * release.
 */
using System;
using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit
{
    internal class DesignToFabricationConverterWeakRef : IDisposable
    {
    /// <summary>
    /// Asks the native side whether the handle still links to an object. The KeepAlive keeps this
    /// wrapper reachable until the query has returned, so it cannot be collected while m_weakPtr is
    /// in use.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        /// <summary>
        /// Native handle owned by this wrapper. It is null before the first assign, after a
        /// release, and when the handle allocation returned null.
        /// </summary>
        private unsafe DesignToFabricationWeakHandle* m_weakPtr;
        /// <summary>
        /// Starts unlinked, so isValid and getValidPtr see a null handle until assign runs.
        /// </summary>
        internal unsafe DesignToFabricationConverterWeakRef()
        {
            m_weakPtr = null;
        }
        
        internal unsafe void assign(DesignToFabricationConverter* pObject)
        {
            // The earlier handle is destroyed first, so calling assign again replaces the link
            // instead of keeping two handles. If a later step throws, m_weakPtr is already null
            // rather than pointing at the released handle.
            deleteWeakPointer();
            DesignToFabricationWeakHandle* pWeakPtrLocal;
            // Allocates 8 bytes for the handle. The same size is passed to delete in the finally
            // block when linking fails.
            pWeakPtrLocal = (DesignToFabricationWeakHandle*)(Module1.@new(8ul));
            bool constructed = false;
            DesignToFabricationWeakHandle* pNewWeakPtr;
            try
            {
                if (pWeakPtrLocal != null)
                {
                    ReferenceableClass* setObject;
                    // A null object still gets a handle, linked to nothing.
                    if (pObject != null)
                    {
                        setObject = Module1.asReferenceable((ReferenceableClass*)(pObject));
                    }
                    else
                    {
                        setObject = null;
                    }
                    // Links the raw handle memory to the object. An exception here skips setting
                    // constructed, which triggers the cleanup below.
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
            // The handle is stored only after linking succeeded. If the allocation returned null,
            // the field stays null.
            m_weakPtr = pNewWeakPtr;
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The handle goes through validateManagedInstance before it is dereferenced, and the
        /// linked pointer goes through validateNativeInstance before it is returned.
        /// </summary>
        internal unsafe DesignToFabricationConverter* getValidPtr()
        {
            Module1.validateManagedInstance((void*)(m_weakPtr));
            DesignToFabricationConverter* pRet = (DesignToFabricationConverter*)(Module1.GetLinkedObject((ProxyLink*)(m_weakPtr)));
            Module1.validateNativeInstance((void*)(pRet));
            System.GC.KeepAlive(this);
            return pRet;
        }
        
        private unsafe void deleteWeakPointer()
        {
            try
            {
                DesignToFabricationWeakHandle* pPointer = (DesignToFabricationWeakHandle*)(m_weakPtr);
                if (pPointer != null)
                {
                    Module1.destroyWeakPointer((DesignToFabricationWeakHandle*)(pPointer), 1u);
                }
            }
            finally
            {
                // Cleared in finally so that, even if destroyWeakPointer throws, a later call
                // never destroys the same handle again.
                m_weakPtr = null;
            }
        }
        
        /// <summary>
        /// Both branches release the handle in the same way, so a disposing call and a
        /// non-disposing call leave the same state.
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
        /// Finalization is suppressed after the release because nothing is left for it to free.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
