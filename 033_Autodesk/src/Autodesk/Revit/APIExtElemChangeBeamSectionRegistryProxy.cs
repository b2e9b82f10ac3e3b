/*
 * Wraps a native beam-section change registry, which the proxy either owns directly or reaches
 * through a weak-link handle. getValidObject picks the owned pointer first and the handle second,
 * and throws if both give null. Dispose releases the owned registry, then disposes the handle. A
 * bridge creator registers itself in MapOfBridgeCreators under the IExtElemChangeBeamSectionBase
 * interface type when create is called.
 */
#pragma warning disable 1591
namespace Autodesk.Revit {
    using System;
    using System.Runtime.InteropServices;

    internal partial class ExtElemChangeBeamSectionRegistryHandle : IDisposable {
        /// <summary>
        /// Weak link to the native registry; null after disposal.
        /// </summary>
        unsafe private ExtElemChangeBeamSectionRegistryWeakPtr* m_weakPtr;

        unsafe private void deleteWeakPointer() {
            try {
                ExtElemChangeBeamSectionRegistryWeakPtr* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.DisposeAgnLink(weakPtr, 1u);
            } finally {
                // Reset in finally so the link is never disposed twice, even when DisposeAgnLink
                // throws.
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Only the weak link is released, whichever path calls this.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            deleteWeakPointer();
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure {
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB;
    using System;
    using System.Runtime.InteropServices;

    #region Proxy classes

    internal partial class ExtElemChangeBeamSectionRegistryProxy : IDisposable {
        readonly protected global::Autodesk.Revit.ExtElemChangeBeamSectionRegistryHandle m_wpRefObject;
        /// <summary>
        /// Registry owned by this proxy; when null, access goes through m_wpRefObject.
        /// </summary>
        unsafe protected ExtElemChangeBeamSectionRegistry* m_pOwnedObject;

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ExtElemChangeBeamSectionRegistry* h = m_pOwnedObject;
            if (h != null) {
                // Explicit Dispose destroys and frees the registry immediately.
                if (disposing) {
                    ExtElemChangeBeamSectionRegistry* pReinterpretCast = h;
                    Module1.DestroyExtElemChangeBeamSectionRegistry(pReinterpretCast);
                    Module1.delete((void*)pReinterpretCast, 32UL);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider());
                    h = m_pOwnedObject;
                    Module1.DiscardExtElemChangeBeamSectionRegistry(hospice, h);
                }
                else if (Module1.IsSafeToDelete()) {
                    h = m_pOwnedObject;
                    ExtElemChangeBeamSectionRegistry* pPossiblyNullObj = h;
                    if (pPossiblyNullObj != null) {
                        Module1.DestroyExtElemChangeBeamSectionRegistry(pPossiblyNullObj);
                        Module1.delete((void*)pPossiblyNullObj, 32UL);
                    }
                }
                // Nulling the field makes later access throw and further release calls no-ops.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // True at once for an owned registry; otherwise validity comes from the weak link.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected ExtElemChangeBeamSectionRegistry* getValidObject() {
            ExtElemChangeBeamSectionRegistry* pPointer;
            ExtElemChangeBeamSectionRegistry* h = m_pOwnedObject;
            if (h != null)
                pPointer = h;
            else
                pPointer = m_wpRefObject.getValidPtr();
            // Neither an owned pointer nor a resolvable link: the registry is treated as disposed.
            if (pPointer == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIExtElemChangeBeamSectionRegistryProxy.cpp", 96, @"Autodesk::Revit::Proxy::DB::Structure::ExtElemChangeBeamSectionRegistryProxy::getValidObject"),
                        "Cannot access disposed object of type ExtElemChangeBeamSectionRegistry.");
            // Keeps the proxy alive until the pointer is returned, so finalization cannot free it
            // during the call.
            GC.KeepAlive(this);
            return pPointer;
        }

        unsafe internal ExtElemChangeBeamSectionRegistry* getNativeObjectAsExtElemChangeBeamSectionRegistry() {
            return getValidObject();
        }

        /// <summary>
        /// Release order is owned registry first, then the handle inside finally; on the finalizer
        /// path the handle is not touched.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    ReleaseUnmanagedResources(true);
                }
                finally {
                    m_wpRefObject.Dispose();
                }
                return;
            }
            ReleaseUnmanagedResources(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    #endregion

    #region Interface wrappers

    internal class IExtElemChangeBeamSectionBridgeCreator : InterfaceBridgeCreator {
        /// <summary>
        /// Holds the instance built by create, which keeps the registered creator referenced from
        /// this class.
        /// </summary>
        private static global::Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBridgeCreator s_bridgeCreator;
        public static void create() {
            // Each call builds a new creator, and each one registers itself again through its
            // constructor.
            s_bridgeCreator = new IExtElemChangeBeamSectionBridgeCreator();
        }
        private IExtElemChangeBeamSectionBridgeCreator() {
            // Registration happens as a side effect of construction, keyed by the interface type
            // that the creator bridges.
            MapOfBridgeCreators.add(typeof(IExtElemChangeBeamSectionBase), this);
        }
        static IExtElemChangeBeamSectionBridgeCreator() {
        }
    }

    #endregion
}
#pragma warning restore 1591
