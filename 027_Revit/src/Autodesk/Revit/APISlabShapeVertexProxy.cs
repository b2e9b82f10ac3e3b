/*
 * Wraps a native slab-shape vertex, either owned and freed by the proxy or borrowed through
 * SlabShapeVertexHandle's weak link. VertexId, the one query, reads the id from the native vertex
 * each time through getValidObject, which takes the owned pointer first, then the validated link
 * target, and throws InvalidObjectExceptionProxy on null. SlabShapeEditorProxy.ModifySubElement
 * uses that id to look up the vertex type and apply an offset. Dispose(true) frees an owned vertex
 * at once, while finalization defers it to the object store's hospice.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    /// <summary>
    /// Empty when m_weakPtr is null; every release path sets the field back to null, and assign
    /// releases the old link before creating a new one.
    /// </summary>
    internal class SlabShapeVertexHandle : IDisposable
    {
        private unsafe NativeVertexWeakHandle* m_weakPtr;

        internal unsafe SlabShapeVertexHandle()
        {
            m_weakPtr = null;
        }

        ~SlabShapeVertexHandle()
        {
            Dispose(false);
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                var weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.DeleteProxyLinkAvy(weakPtr, 1u);
                }
            }
            finally
            {
                // Set to null in the finally so a throwing DeleteProxyLinkAvy cannot leave the
                // same link to be deleted again by the finalizer.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool A_0)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// An 8-byte link is allocated and constructed on pObject after the old link is gone; a
        /// failed allocation leaves the handle empty, and a throwing constructor frees the block
        /// before the exception leaves.
        /// </summary>
        internal unsafe void assign(SlabShapeVertex* pObject)
        {
            deleteWeakPointer();
            var link = (NativeVertexWeakHandle*)Module1.@new(8ul);
            bool constructed = false;
            NativeVertexWeakHandle* result;
            try
            {
                if (link != null)
                {
                    ReferenceableClass* target = pObject != null ? Module1.asReferenceableClass((ReferenceableClass*)pObject) : null;
                    Module1.ProxyLink_ctor((ProxyLink*)link, target);
                    result = link;
                }
                else
                {
                    result = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    Module1.delete((void*)link, 8ul);
                }
            }
            m_weakPtr = result;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// validateManagedInstance runs on the link and validateNativeInstance on its target before
        /// the target is returned.
        /// </summary>
        internal unsafe SlabShapeVertex* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (SlabShapeVertex*)Module1.ProxyLink_get((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe bool isValid()
        {
            bool valid = WeakLink.isLinked(m_weakPtr);
            GC.KeepAlive(this);
            return valid;
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    internal class SlabShapeVertexProxy : IDisposable
    {
        /// <summary>
        /// Not cached: each read calls GetSlabShapeVertexId on the current native vertex, so it
        /// fails in getValidObject once no native vertex is available.
        /// </summary>
        internal unsafe int VertexId
        {
            get
            {
                int ret = Module1.GetSlabShapeVertexId(getNativeObjectAsSlabShapeVertex());
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// owned decides whether the vertex goes into m_pOwnedObject, to be freed by this proxy, or
        /// is linked weakly through the handle; m_wpRefObject is created in both cases so Dispose
        /// can always dispose it.
        /// </summary>
        internal unsafe SlabShapeVertexProxy(SlabShapeVertex* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new SlabShapeVertexHandle();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
            GC.KeepAlive(this);
        }

        protected readonly SlabShapeVertexHandle m_wpRefObject;
        protected unsafe SlabShapeVertex* m_pOwnedObject;

        ~SlabShapeVertexProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// Owned vertices are deleted at once on Dispose. On finalization they go to the hospice if
        /// there is one, or are freed inline only when wasUnmanagedModuleCleanupStarted permits.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    var objPtr = ptr;
                    Module1.DestructSlabShapeVertex(objPtr);
                    Module1.delete((void*)objPtr, 32ul);
                }
                else if (Module1.getCurrentObjectStore() != null)
                {
                    var hospicePtr = Module1.getDiscardedObjectsHospice(Module1.getCurrentObjectStore());

                    ptr = m_pOwnedObject;
                    Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction(hospicePtr, ptr);
                }
                else if (Module1.wasUnmanagedModuleCleanupStarted())
                {
                    ptr = m_pOwnedObject;
                    var objPtr = ptr;
                    if (objPtr != null)
                    {
                        Module1.DestructSlabShapeVertex(objPtr);
                        Module1.delete((void*)objPtr, 32ul);
                    }
                }
                // Cleared on every branch, including when neither the hospice nor inline freeing
                // applied, so the pointer is never handed on twice.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Gets whether the underlying API object is valid.
        /// </summary>
        public unsafe bool IsValidObject
        {
            get
            {
                bool ret = true;
                // Ownership short-cuts the check: an owned vertex is valid, a borrowed one only
                // while its link holds a target.
                if (m_pOwnedObject == null)
                {
                   ret = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        protected unsafe SlabShapeVertex* getValidObject()
        {

            SlabShapeVertex* ret;

            var ownedPtr = m_pOwnedObject;
            if (ownedPtr != null)
            {
                ret = ownedPtr;
            }
            else
            {
                ret = m_wpRefObject.getValidPtr();
            }

            // Either source can give null here, and it is turned into InvalidObjectExceptionProxy
            // before any native call receives it.
            if(ret == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APISlabShapeVertexProxy.cpp",
                     151, "Autodesk::Revit::Proxy::DB::SlabShapeVertexProxy::getValidObject"), "Cannot access disposed object of type SlabShapeVertex.");
            }
            GC.KeepAlive(this);
            return ret;
        }
        internal unsafe SlabShapeVertex* getNativeObjectAsSlabShapeVertex()
        {
            return getValidObject();
        }

        /// <summary>
        /// On explicit disposal the handle is disposed in a finally after the vertex is released;
        /// the finalizer path releases only the vertex.
        /// </summary>
        protected virtual void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Disposes API object wrapped by this proxy.
        /// </summary>
        public void Dispose()
        {
            // dispose of managed resources
            this.Dispose(true);

            // suppress finalizer since resources are now freed.
            System.GC.SuppressFinalize(this);

            GC.KeepAlive(this);
        }

    }
}
