/*
 * Wraps a native slab-shape crease either as an owned pointer the proxy frees itself or as a
 * borrowed object reached through SlabShapeCreaseHandle, a weak link that can report whether its
 * target is still linked. Every native access goes through getValidObject, which prefers the owned
 * pointer, falls back to the handle and throws InvalidObjectExceptionProxy on null. Dispose(true)
 * frees an owned crease at once and then disposes the handle, while the finalizer path defers the
 * crease to the object store's hospice instead. Curve is answered by the Editor proxy for
 * CreaseId.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    /// <summary>
    /// Holds at most one heap-allocated weak link; a null m_weakPtr means the handle was never
    /// assigned or has been released.
    /// </summary>
    internal class SlabShapeCreaseHandle : IDisposable
    {
        private unsafe NativeCreaseWeakHandle* m_weakPtr;

        internal unsafe SlabShapeCreaseHandle()
        {
            m_weakPtr = null;
        }

        ~SlabShapeCreaseHandle()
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
                    Module1.DeleteProxyLinkAvx(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in a finally so the field is null even if DeleteProxyLinkAvx throws,
                // which keeps a later call from passing the same link to it again.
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
        /// Replaces any existing link: the old one is deleted first, then an 8-byte link is
        /// allocated and constructed on pObject; a null pObject still produces a link, with a null
        /// target.
        /// </summary>
        internal unsafe void assign(SlabShapeCrease* pObject)
        {
            deleteWeakPointer();
            var link = (NativeCreaseWeakHandle*)Module1.@new(8ul);
            bool constructed = false;
            NativeCreaseWeakHandle* result;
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
                // constructed turns true only after ProxyLink_ctor returns, so if it or
                // asReferenceableClass throws, the raw 8-byte block is freed here and m_weakPtr
                // stays null from deleteWeakPointer.
                if (!constructed)
                {
                    Module1.delete((void*)link, 8ul);
                }
            }
            m_weakPtr = result;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The link is checked by validateManagedInstance before its target is read, and the target
        /// by validateNativeInstance before it is returned.
        /// </summary>
        internal unsafe SlabShapeCrease* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (SlabShapeCrease*)Module1.ProxyLink_get((ProxyLink*)m_weakPtr);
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
    internal partial class SlabShapeCreaseProxy : IDisposable
    {
        /// <summary>
        /// owned picks the mode: an owned pointer goes to m_pOwnedObject and the handle stays
        /// empty, while a borrowed one is linked through the handle and m_pOwnedObject stays null,
        /// which is what IsValidObject and getValidObject test.
        /// </summary>
        internal unsafe SlabShapeCreaseProxy(SlabShapeCrease* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new SlabShapeCreaseHandle();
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

        protected readonly SlabShapeCreaseHandle m_wpRefObject;
        protected unsafe SlabShapeCrease* m_pOwnedObject;

        ~SlabShapeCreaseProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// Acts only while a crease is owned. Dispose destroys and frees the 32-byte object at
        /// once; the finalizer hands it to the current object store's hospice, or, with no store,
        /// destroys it inline only if wasUnmanagedModuleCleanupStarted is true. The pointer is
        /// nulled on every path, so a second call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    var objPtr = ptr;
                    Module1.DestructSlabShapeCrease(objPtr);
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
                        Module1.DestructSlabShapeCrease(objPtr);
                        Module1.delete((void*)objPtr, 32ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        internal CurveProxy Curve
        {
            get
            {
                var editorProxy = Editor;
                var crId = CreaseId;
                var ret = editorProxy.getCreaseCurve(crId);
                GC.KeepAlive(this);
                return ret;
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
                // An owned crease counts as valid without any check; only a borrowed one is tested
                // through the weak link.
                if (m_pOwnedObject == null)
                {
                   ret = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        protected unsafe SlabShapeCrease* getValidObject()
        {

            SlabShapeCrease* ret;

            var ownedPtr = m_pOwnedObject;
            if (ownedPtr != null)
            {
                ret = ownedPtr;
            }
            else
            {
                ret = m_wpRefObject.getValidPtr();
            }

            if(ret == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APISlabShapeCreaseProxy.cpp",
                     151, "Autodesk::Revit::Proxy::DB::SlabShapeCreaseProxy::getValidObject"), "Cannot access disposed object of type SlabShapeCrease.");
            }
            GC.KeepAlive(this);
            return ret;
        }
        internal unsafe SlabShapeCrease* getNativeObjectAsSlabShapeCrease()
        {
            return getValidObject();
        }

        /// <summary>
        /// On explicit disposal the handle is disposed in a finally, so its link is released even
        /// if freeing the crease throws; the finalizer path leaves the handle to its own finalizer.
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
