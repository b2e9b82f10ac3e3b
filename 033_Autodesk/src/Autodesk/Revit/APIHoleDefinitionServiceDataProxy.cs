/*
 * Wraps a native hole definition service data object for managed callers, either owning it or
 * referring to it through a weak-link handle. getValidObject returns the owned pointer if set,
 * otherwise the handle's resolved object, and throws an invalid-object error on null. Explicit
 * disposal destroys the owned object and then drops the handle's link. Finalization routes the
 * object to the hospice, deletes it if IsSafeToDelete allows, or otherwise only clears the
 * pointer.
 */
#pragma warning disable 1591
namespace Autodesk.Revit {
    using System;
    using System.Runtime.InteropServices;

    internal partial class HoleDefinitionServiceDataHandle : IDisposable {
        /// <summary>
        /// Weak link to the native object; null after the handle is disposed.
        /// </summary>
        unsafe private HoleDefinitionServiceDataWeakPtr* m_weakPtr;

        unsafe internal HoleDefinitionServiceData* getValidPtr() {
            // Validates this handle's link before following it, and the resolved pointer after.
            Module1.validateManagedInstance((void*)m_weakPtr);
            HoleDefinitionServiceData* result = (HoleDefinitionServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            GC.KeepAlive(this);
            return result;
        }

        unsafe private void deleteWeakPointer() {
            try {
                HoleDefinitionServiceDataWeakPtr* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.DisposeHoleDefinitionLink(weakPtr, 1u);
            } finally {
                // Cleared in finally so repeated Dispose calls never reach
                // DisposeHoleDefinitionLink again.
                m_weakPtr = null;
            }
        }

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

    internal partial class HoleDefinitionServiceDataProxy : IDisposable {
        readonly protected global::Autodesk.Revit.HoleDefinitionServiceDataHandle m_wpRefObject;
        /// <summary>
        /// Native object owned by this proxy; null when it only references one or after release.
        /// </summary>
        unsafe protected HoleDefinitionServiceData* m_pOwnedObject;

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            HoleDefinitionServiceData* h = m_pOwnedObject;
            if (h != null) {
                // Explicit disposal: destroy, then free the memory.
                if (disposing) {
                    HoleDefinitionServiceData* pReinterpretCast = h;
                    Module1.DestroyHoleDefinitionServiceData(pReinterpretCast);
                    Module1.delete((void*)pReinterpretCast, 48UL);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider());
                    h = m_pOwnedObject;
                    Module1.DiscardHoleDefinitionServiceData(hospice, h);
                }
                else if (Module1.IsSafeToDelete()) {
                    h = m_pOwnedObject;
                    HoleDefinitionServiceData* pPossiblyNullObj = h;
                    if (pPossiblyNullObj != null) {
                        Module1.DestroyHoleDefinitionServiceData(pPossiblyNullObj);
                        Module1.delete((void*)pPossiblyNullObj, 48UL);
                    }
                }
                // Pointer is cleared whichever branch ran, making release idempotent.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // Owned objects report valid directly; otherwise the handle decides.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected HoleDefinitionServiceData* getValidObject() {
            HoleDefinitionServiceData* pPointer;
            HoleDefinitionServiceData* h = m_pOwnedObject;
            if (h != null)
                pPointer = h;
            else
                pPointer = m_wpRefObject.getValidPtr();
            // Null from both sources means the object is gone, reported as a disposed-object
            // error.
            if (pPointer == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIHoleDefinitionServiceDataProxy.cpp", 111, @"Autodesk::Revit::Proxy::DB::Structure::HoleDefinitionServiceDataProxy::getValidObject"),
                        "Cannot access disposed object of type HoleDefinitionServiceData.");
            // Keeps the proxy reachable until the pointer leaves this method.
            GC.KeepAlive(this);
            return pPointer;
        }

        unsafe internal HoleDefinitionServiceData* getNativeObjectAsHoleDefinitionServiceData() {
            return getValidObject();
        }

        /// <summary>
        /// Explicit disposal releases the owned object, then the handle in finally; finalization
        /// releases only the owned object.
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
