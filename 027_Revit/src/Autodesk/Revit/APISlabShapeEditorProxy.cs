/*
 * Exposes a native slab-shape editor to managed code, owned or borrowed through
 * SlabShapeEditorHandle in the same way as the crease and vertex proxies. Each ModifySubElement
 * overload checks, in order, that its argument is non-null, that the editor is enabled and that
 * the id maps to a known entity type, and only then calls SetSlabShapeEntityOffset, throwing a
 * distinct exception proxy at each failed step. Vertex and crease kinds both come from one
 * GetSlabShapeEntityType call and are mapped to proxy enums, with unmatched types mapped to
 * Invalid. Enable and ResetSlabShape share StartSlabShapeEditing, differing in its flag.
 * SlabEdgeTypeProxy, declared alongside, adds no state to HostedSweepTypeProxy.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    /// <summary>
    /// Weak-link holder for a borrowed editor, built like the crease handle; links are released
    /// through DeleteProxyLinkAvz and m_weakPtr is null whenever no link exists.
    /// </summary>
    internal class SlabShapeEditorHandle : IDisposable
    {
        private unsafe NativeEditorWeakHandle* m_weakPtr;

        internal unsafe SlabShapeEditorHandle()
        {
            m_weakPtr = null;
        }

        ~SlabShapeEditorHandle()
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
                    Module1.DeleteProxyLinkAvz(weakPtr, 1u);
                }
            }
            finally
            {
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
        /// Deletes any previous link before allocating the new one, so reassigning never leaves two
        /// links; if ProxyLink_ctor throws, the finally frees the 8-byte block and the handle is
        /// left empty.
        /// </summary>
        internal unsafe void assign(SlabShapeEditorNative* pObject)
        {
            deleteWeakPointer();
            var link = (NativeEditorWeakHandle*)Module1.@new(8ul);
            bool constructed = false;
            NativeEditorWeakHandle* result;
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
        /// Returns the link's current target only after both validate calls have run, one on the
        /// link and one on that target.
        /// </summary>
        internal unsafe SlabShapeEditorNative* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            var ptr = (SlabShapeEditorNative*)Module1.ProxyLink_get((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// Used by IsValidObject for a borrowed editor; unlike getValidPtr it runs no validation.
        /// </summary>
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
    internal class SlabShapeEditorProxy : IDisposable
    {
        internal unsafe CurveProxy getCreaseCurve(int creaseId)
        {
            GCurve* curve = Module1.GetSlabShapeCreaseCurve(getNativeObjectAsSSE(), creaseId);
            // A null native curve gives a null proxy; a non-null curve is wrapped with owned
            // passed as false.
            CurveProxy ret = curve != null ? new CurveProxy(curve, false) : null;
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// Which field is set depends on owned: the editor pointer is either kept in m_pOwnedObject
        /// for this proxy to free or linked weakly through the handle, never both.
        /// </summary>
        internal unsafe SlabShapeEditorProxy(SlabShapeEditorNative* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new SlabShapeEditorHandle();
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

        protected readonly SlabShapeEditorHandle m_wpRefObject;
        /// <summary>
        /// Non-null only for an owned editor, until ReleaseUnmanagedResources nulls it;
        /// getValidObject checks it before the handle.
        /// </summary>
        protected unsafe SlabShapeEditorNative* m_pOwnedObject;

        ~SlabShapeEditorProxy()
        {
            Dispose(false);
        }

        /// <summary>
        /// The owned editor is a 40-byte native object. Disposing deletes it directly, while
        /// finalization defers to the hospice or frees it only when wasUnmanagedModuleCleanupStarted allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    var objPtr = ptr;
                    Module1.DestructSlabShapeEditor(objPtr);
                    Module1.delete((void*)objPtr, 40ul);
                }
                else if (Module1.getCurrentObjectStore() != null)
                {
                    var hospicePtr = Module1.getDiscardedObjectsHospice(Module1.getCurrentObjectStore());

                    // Reread before handing it over; the hospice then holds the editor for delayed
                    // destruction and the field is cleared below, so this proxy never frees it
                    // again.
                    ptr = m_pOwnedObject;
                    Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction(hospicePtr, ptr);
                }
                else if (Module1.wasUnmanagedModuleCleanupStarted())
                {
                    ptr = m_pOwnedObject;
                    var objPtr = ptr;
                    if (objPtr != null)
                    {
                        Module1.DestructSlabShapeEditor(objPtr);
                        Module1.delete((void*)objPtr, 40ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Any entity type that is not one of the three vertex kinds, crease kinds included,
        /// becomes Invalid. Example: an id whose type is kCreaseTypeAuto yields Invalid here but
        /// Auto from getCreaseType.
        /// </summary>
        internal SlabShapeVertexTypeProxy getVertexType(int vertexId)
        {
            var ret = getEntityType(vertexId);
            GC.KeepAlive(this);
            switch (ret)
            {
                case SlabShapeEditorNative.EntityType.kVertexTypeCorner:
                {
                    return SlabShapeVertexTypeProxy.Corner;
                }
                case SlabShapeEditorNative.EntityType.kVertexTypeEdge:
                {
                    return SlabShapeVertexTypeProxy.Edge;
                }
                case SlabShapeEditorNative.EntityType.kVertexTypeInterior:
                {
                    return SlabShapeVertexTypeProxy.Interior;
                }
                default:
                {
                    return SlabShapeVertexTypeProxy.Invalid;
                }
            }
        }
        /// <summary>
        /// The crease counterpart of getVertexType over the same lookup; ModifySubElement relies on
        /// its Invalid result to reject ids that name no crease.
        /// </summary>
        internal SlabShapeCreaseTypeProxy getCreaseType(int creaseId)
        {
            var ret = getEntityType(creaseId);
            GC.KeepAlive(this);
            switch (ret)
            {
                case SlabShapeEditorNative.EntityType.kCreaseTypeUserDrawn:
                {
                    return SlabShapeCreaseTypeProxy.UserDrawn;
                }
                case SlabShapeEditorNative.EntityType.kCreaseTypeBoundary:
                {
                    return SlabShapeCreaseTypeProxy.Boundary;
                }
                case SlabShapeEditorNative.EntityType.kCreaseTypeAuto:
                {
                    return SlabShapeCreaseTypeProxy.Auto;
                }
                default:
                {
                    return SlabShapeCreaseTypeProxy.Invalid;
                }
            }
        }
        /// <summary>
        /// IsSlabShapeEditorDisabled reports the disabled state, so enabled is its negation.
        /// </summary>
        internal unsafe bool IsEnabled
        {
            get
            {
                bool ret = false == Module1.IsSlabShapeEditorDisabled(getNativeObjectAsSSE());
                GC.KeepAlive(this);
                return ret;
            }
        }
        /// <summary>
        /// Enabling is done by the same StartSlabShapeEditing call ResetSlabShape uses, passed false. It is made only
        /// when the editor is disabled, so an already enabled editor is left untouched.
        /// </summary>
        internal unsafe void Enable()
        {
            if (Module1.IsSlabShapeEditorDisabled(getNativeObjectAsSSE()))
            {
                Module1.StartSlabShapeEditing(getNativeObjectAsSSE(), false);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Example of the check order: a null crease on an editor with no native object throws
        /// ArgumentNullExceptionProxy, since the null test runs before getNativeObjectAsSSE first
        /// touches the editor.
        /// </summary>
        internal unsafe void ModifySubElement(SlabShapeCreaseProxy crease, double offset)
        {
            if (null == crease)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        134, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   "The input crease should not be null!");
            }

            // Each getNativeObjectAsSSE call revalidates the editor, so an editor with no native
            // object fails here in getValidObject before the enabled test is made.
            if (Module1.IsSlabShapeEditorDisabled(getNativeObjectAsSSE()))
            {
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        138, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   string.Empty);
            }

            // A crease id that the editor reports as a vertex type, or as no known type, falls to
            // the default branch of getCreaseType and is rejected here.
            if (SlabShapeCreaseTypeProxy.Invalid == getCreaseType(crease.CreaseId))
            {
                throw new ArgumentExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        142, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   "The input crease is invalid.", string.Empty);
            }

            // Any result other than the default Err throws. The final true argument is passed to
            // SetSlabShapeEntityOffset unchanged.
            if (default(Err) != Module1.SetSlabShapeEntityOffset( getNativeObjectAsSSE(), crease.CreaseId, offset,  true))
            {
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        146, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   string.Empty);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Same order of checks as the crease overload, with getVertexType deciding validity, so a
        /// crease id carried in VertexId is rejected as invalid.
        /// </summary>
        internal unsafe void ModifySubElement(SlabShapeVertexProxy vertex, double offset)
        {
            if (null == vertex)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        112, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   "The input vertex should not be null.");
            }

            if (Module1.IsSlabShapeEditorDisabled(getNativeObjectAsSSE()))
            {
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        116, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   string.Empty);
            }

            // VertexId reads the native vertex through the vertex proxy's getValidObject, so a
            // vertex proxy with no native object fails inside VertexId here, before the type is
            // looked up.
            if (SlabShapeVertexTypeProxy.Invalid == getVertexType(vertex.VertexId))
            {
                throw new ArgumentExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        121, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   "The input vertex is invalid",  string.Empty);
            }

            // Vertices and creases share the one native offset setter and its error check; only
            // the id passed differs.
            if (default(Err) != Module1.SetSlabShapeEntityOffset( getNativeObjectAsSSE(), vertex.VertexId, offset,  true))
            {
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        126, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"),   string.Empty);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Calls StartSlabShapeEditing with true; any non-default error throws. Unlike the edits, it does not first
        /// check whether the editor is enabled.
        /// </summary>
        internal unsafe void ResetSlabShape()
        {
            // The native pointer is fetched once, so an editor with no native object fails here
            // before StartSlabShapeEditing is reached.
            var nativeObj = getNativeObjectAsSSE();
            if (default(Err) != Module1.StartSlabShapeEditing(nativeObj,  true))
            {
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                        @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\Source\APISlabShapeEditorProxyHandwritten.cpp",
                        154, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ResetSlabShape"),   string.Empty);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The one native lookup behind both type mappings; entityId is passed on unchanged, so
        /// range handling rests with GetSlabShapeEntityType.
        /// </summary>
        private unsafe SlabShapeEditorNative.EntityType getEntityType(int entityId)
        {
            var ret = Module1.GetSlabShapeEntityType(getNativeObjectAsSSE(), entityId);
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Gets whether the underlying API object is valid.
        /// </summary>
        public unsafe bool IsValidObject
        {
            get
            {
                bool ret = true;
                // Owned editors are reported valid outright; a borrowed one is valid only while
                // its weak link is still linked.
                if (m_pOwnedObject == null)
                {
                   ret = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// All native calls in this class reach the editor through here by way of
        /// getNativeObjectAsSSE, so a null pointer from either source becomes
        /// InvalidObjectExceptionProxy instead of reaching a native call.
        /// </summary>
        protected unsafe SlabShapeEditorNative* getValidObject()
        {

            SlabShapeEditorNative* ret;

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
                    @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APISlabShapeEditorProxy.cpp",
                     194, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::getValidObject"), "Cannot access disposed object of type SSE.");
            }
            GC.KeepAlive(this);
            return ret;
        }
        internal unsafe SlabShapeEditorNative* getNativeObjectAsSSE()
        {
            return getValidObject();
        }

        /// <summary>
        /// Explicit disposal frees an owned editor and then, in a finally, disposes the handle even
        /// if freeing throws; the finalizer path releases only the editor, leaving the handle to
        /// its own finalizer.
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
    /// <summary>
    /// Both constructors only cast EdgeSlabAttr to SweepHostAttr; ownership and disposal are left
    /// wholly to HostedSweepTypeProxy.
    /// </summary>
    internal class SlabEdgeTypeProxy : HostedSweepTypeProxy
    {
        internal unsafe SlabEdgeTypeProxy(EdgeSlabAttr* @object, bool owned) : base((SweepHostAttr *)@object, owned)
        {
        }
        /// <summary>
        /// Passes no owned flag, so ownership is whatever the one-argument base constructor sets.
        /// </summary>
        internal unsafe SlabEdgeTypeProxy(EdgeSlabAttr* @object) : base((SweepHostAttr *)@object)
        {
        }
    }
}
