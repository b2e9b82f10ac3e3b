/*
 * Manages native connection input point info objects through ConnectionInputPointInfoProxy, which
 * always owns what it points to. The object either arrives as a pointer or is created natively
 * from a selection text, an input member index and a restriction type, or with no arguments.
 * Release destroys it and frees it with deleteObject on explicit disposal. When finalized, it is
 * sent to the hospice or deleted only if IsSafeToDelete permits.
 * StructuralConnectionHandlerTypeProxy adds an overridable release hook that runs before
 * ElementTypeProxy's disposal.
 */
#pragma warning disable 1591
namespace Autodesk.Revit.Proxy.DB.Structure {
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB;
    using System;
    using System.Runtime.InteropServices;

    #region Proxy classes

    internal class ConnectionInputPointInfoProxy : IDisposable {
        unsafe protected ConnectionInputPointInfo* m_pOwnedObject;
        /// <summary>
        /// Adopts the given pointer as owned; a null pointer throws with parameter name object.
        /// </summary>
        unsafe internal ConnectionInputPointInfoProxy(ConnectionInputPointInfo* @object) {
            m_pOwnedObject = @object;
            if (@object == null)
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIStructuralConnectionHandlerTypeProxy.cpp", 35, @"Autodesk::Revit::Proxy::DB::Structure::ConnectionInputPointInfoProxy::ConnectionInputPointInfoProxy"), "object");
        }

        unsafe internal ConnectionInputPointInfoProxy(string ptSelectionText, int inputMemberIndex, string restrictionType) {
            // The three arguments go straight to native creation; this managed code does not check
            // them.
            m_pOwnedObject = Module1.CreateConnectionInputPointInfo(ptSelectionText, inputMemberIndex, restrictionType);
            GC.KeepAlive(this);
        }

        unsafe internal ConnectionInputPointInfoProxy() {
            // Creates a default native info object owned by this proxy.
            m_pOwnedObject = Module1.CreateConnectionInputPointInfo();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Acts only while an object is owned; the pointer is nulled afterwards, so later calls do
        /// nothing.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ConnectionInputPointInfo* h = m_pOwnedObject;
            if (h != null) {
                // Explicit disposal destroys the info object and then frees it.
                if (disposing) {
                    ConnectionInputPointInfo* pReinterpretCast = h;
                    Module1.DestroyConnectionInputPointInfo(pReinterpretCast);
                    Module1.deleteObject((void*)pReinterpretCast);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider());
                    h = m_pOwnedObject;
                    Module1.DiscardConnectionInputPointInfo(hospice, h);
                }
                else if (Module1.IsSafeToDelete()) {
                    h = m_pOwnedObject;
                    ConnectionInputPointInfo* pPossiblyNullObj = h;
                    if (pPossiblyNullObj != null) {
                        Module1.DestroyConnectionInputPointInfo(pPossiblyNullObj);
                        Module1.deleteObject((void*)pPossiblyNullObj);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        unsafe protected ConnectionInputPointInfo* getValidObject() {
            // No weak-link fallback exists here; a null owned pointer means the object was
            // released.
            ConnectionInputPointInfo* result = m_pOwnedObject;
            if (result == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIStructuralConnectionHandlerTypeProxy.cpp", 217, @"Autodesk::Revit::Proxy::DB::Structure::ConnectionInputPointInfoProxy::getValidObject"),
                        "Cannot access disposed object of type ConnectionInputPointInfo.");
            return result;
        }

        unsafe internal ConnectionInputPointInfo* getNativeObjectAsConnectionInputPointInfo() {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                ReleaseUnmanagedResources(true);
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

    internal partial class StructuralConnectionHandlerTypeProxy : ElementTypeProxy {
        /// <summary>
        /// The explicit path calls the release hook with disposing set to true.
        /// </summary>
        private void garbageCollectedDestructor() {
            ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// The finalizer path calls the same hook with disposing set to false.
        /// </summary>
        private void garbageCollectedFinalizer() {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Does nothing in this class; overrides run before base disposal.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        }

        /// <summary>
        /// Either path calls base.Dispose in finally with the same flag, so ElementTypeProxy
        /// cleanup runs even if the hook throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
            if (A_0) {
                try {
                    garbageCollectedDestructor();
                }
                finally {
                    base.Dispose(true);
                }
                return;
            }
            try {
                garbageCollectedFinalizer();
            } finally {
                base.Dispose(false);
            }
        }
    }

    #endregion

    #region Interface wrappers

    #endregion
}
#pragma warning restore 1591
