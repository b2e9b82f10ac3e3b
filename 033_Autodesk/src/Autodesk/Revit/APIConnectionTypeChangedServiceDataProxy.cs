/*
 * Wraps a native connection-type-changed service data object for managed code. The proxy reaches
 * it either through a pointer it owns or through a weak link held by a separate handle class.
 * getValidObject prefers the owned pointer, falls back to the handle's linked object, and throws
 * when neither yields one. Disposal releases the owned object first and the handle's link
 * afterwards. On the finalizer path, native deletion is deferred or skipped depending on the
 * hospice provider and IsSafeToDelete.
 */
#pragma warning disable 1591
namespace Autodesk.Revit {
    using System;
    using System.Runtime.InteropServices;

    internal partial class ConnectionTypeChangedServiceDataHandle : IDisposable {
        /// <summary>
        /// Weak link to the native object; null once this handle has been disposed.
        /// </summary>
        unsafe private ConnectionTypeChangedWeakPtr* m_weakPtr;

        unsafe internal ConnectionTypeChangedServiceData* getValidPtr() {
            // Validates the handle's link, resolves it to the native object, then validates that
            // pointer too, so a dead link is caught here rather than at the caller's dereference.
            Module1.validateManagedInstance((void*)m_weakPtr);
            ConnectionTypeChangedServiceData* result = (ConnectionTypeChangedServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            // Keeps this handle reachable until the pointer is obtained, so a finalizer cannot
            // drop the link mid-call.
            GC.KeepAlive(this);
            return result;
        }

        unsafe private void deleteWeakPointer() {
            try {
                ConnectionTypeChangedWeakPtr* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.DisposeConnectionTypeChangedLink(weakPtr, 1u);
            } finally {
                // Cleared in finally so a later Dispose sees null and skips the link, even if
                // disposing it threw.
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both paths only drop the weak link; this handle never destroys the native object itself.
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

    internal partial class ConnectionTypeChangedServiceDataProxy : IDisposable {
        /// <summary>
        /// Used when the proxy only references a native object it does not own; readonly, so it is
        /// disposed but never replaced.
        /// </summary>
        readonly protected global::Autodesk.Revit.ConnectionTypeChangedServiceDataHandle m_wpRefObject;
        /// <summary>
        /// Native object this proxy must destroy; null when the object is only referenced through
        /// the handle, or after release.
        /// </summary>
        unsafe protected ConnectionTypeChangedServiceData* m_pOwnedObject;

        /// <summary>
        /// A null owned pointer means nothing is owned or release already ran, so repeated calls do
        /// nothing.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            ConnectionTypeChangedServiceData* h = m_pOwnedObject;
            if (h != null) {
                // Explicit disposal destroys the native object and frees its memory at once.
                if (disposing) {
                    ConnectionTypeChangedServiceData* pReinterpretCast = h;
                    Module1.DestroyConnectionTypeChangedServiceData(pReinterpretCast);
                    Module1.delete((void*)pReinterpretCast, 40UL);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider());
                    h = m_pOwnedObject;
                    Module1.DiscardConnectionTypeChangedServiceData(hospice, h);
                }
                else if (Module1.IsSafeToDelete()) {
                    h = m_pOwnedObject;
                    ConnectionTypeChangedServiceData* pPossiblyNullObj = h;
                    if (pPossiblyNullObj != null) {
                        Module1.DestroyConnectionTypeChangedServiceData(pPossiblyNullObj);
                        Module1.delete((void*)pPossiblyNullObj, 40UL);
                    }
                }
                // Cleared in every branch, so getValidObject throws afterwards instead of touching
                // a released object.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // An owned pointer counts as valid without asking the handle; only referencing
                // proxies consult the weak link.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected ConnectionTypeChangedServiceData* getValidObject() {
            ConnectionTypeChangedServiceData* pPointer;
            ConnectionTypeChangedServiceData* h = m_pOwnedObject;
            if (h != null)
                pPointer = h;
            else
                pPointer = m_wpRefObject.getValidPtr();
            // A null result from either source is reported as an invalid-object error naming the
            // type.
            if (pPointer == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIConnectionTypeChangedServiceDataProxy.cpp", 110, @"Autodesk::Revit::Proxy::DB::Structure::ConnectionTypeChangedServiceDataProxy::getValidObject"),
                        "Cannot access disposed object of type ConnectionTypeChangedServiceData.");
            GC.KeepAlive(this);
            return pPointer;
        }

        unsafe internal ConnectionTypeChangedServiceData* getNativeObjectAsConnectionTypeChangedServiceData() {
            return getValidObject();
        }

        /// <summary>
        /// A_0 true means explicit disposal: the owned object is released, then the handle is
        /// disposed in finally so its link is dropped even if the release throws; the finalizer
        /// path leaves the handle alone.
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

    #endregion
}
#pragma warning restore 1591
