/*
 * Manages native connection input points for managed code through ConnectionInputPointProxy, which
 * always owns its native object. The object either comes in as a pointer or is created natively
 * from a point, a point and a Guid, or nothing. Release deletes it at once on explicit disposal
 * and is deferred to the hospice or made conditional on IsSafeToDelete when finalized.
 * StructuralConnectionHandlerProxy chains its own empty release hook ahead of the ElementProxy
 * base disposal.
 */
#pragma warning disable 1591
namespace Autodesk.Revit.Proxy.DB.Structure {
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB;
    using System;
    using System.Runtime.InteropServices;

    #region Proxy classes

    internal class ConnectionInputPointProxy : IDisposable {
        unsafe protected ConnectionInputPoint* m_pOwnedObject;
        /// <summary>
        /// Takes ownership of the given pointer, which is deleted when the proxy is released; a
        /// null pointer throws with parameter name object.
        /// </summary>
        unsafe internal ConnectionInputPointProxy(ConnectionInputPoint* @object) {
            m_pOwnedObject = @object;
            if (@object == null)
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIStructuralConnectionHandlerProxy.cpp", 37, @"Autodesk::Revit::Proxy::DB::Structure::ConnectionInputPointProxy::ConnectionInputPointProxy"), "object");
        }

        unsafe internal ConnectionInputPointProxy(XYZProxy pt) {
            // Creates a new native input point from the managed point; the proxy owns the result.
            m_pOwnedObject = Module1.CreateConnectionInputPoint(pt);
            GC.KeepAlive(this);
        }

        unsafe internal ConnectionInputPointProxy(XYZProxy pt, Guid uid) {
            // Same as above, but also passes the Guid to the native constructor.
            m_pOwnedObject = Module1.CreateConnectionInputPoint(pt, uid);
            GC.KeepAlive(this);
        }

        unsafe internal ConnectionInputPointProxy() {
            m_pOwnedObject = Module1.CreateConnectionInputPoint();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// A null pointer means already released, so only the first call acts.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ConnectionInputPoint* h = m_pOwnedObject;
            if (h != null) {
                // Explicit disposal deletes the native point immediately.
                if (disposing) {
                    Module1.DeleteConnectionInputPoint((void*)h);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    Module1.DiscardConnectionInputPoint(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider()), m_pOwnedObject);
                }
                else if (Module1.IsSafeToDelete()) {
                    Module1.DeleteConnectionInputPoint((void*)m_pOwnedObject);
                }
                m_pOwnedObject = null;
            }
        }

        unsafe protected ConnectionInputPoint* getValidObject() {
            // Only the owned pointer is checked: this proxy has no weak-link fallback, so null
            // always means disposed.
            ConnectionInputPoint* result = m_pOwnedObject;
            if (result == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIStructuralConnectionHandlerProxy.cpp", 201, @"Autodesk::Revit::Proxy::DB::Structure::ConnectionInputPointProxy::getValidObject"),
                        "Cannot access disposed object of type ConnectionInputPoint.");
            return result;
        }

        unsafe internal ConnectionInputPoint* getNativeObjectAsConnectionInputPoint() {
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

    internal partial class StructuralConnectionHandlerProxy : ElementProxy {
        /// <summary>
        /// Runs the release hook in disposing mode on the explicit path.
        /// </summary>
        private void garbageCollectedDestructor() {
            ReleaseUnmanagedResources(true);
        }

        private void garbageCollectedFinalizer() {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here; overrides can add cleanup, which runs before the base class disposes.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        }

        /// <summary>
        /// The base Dispose runs in finally, so base cleanup happens even if this class's release
        /// throws, on both paths.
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
