/*
 * Wraps a native framing profile service data object, held either as an owned pointer or through a
 * weak-link handle. Native access goes through getValidObject, which tries the owned pointer, then
 * the handle, and throws if both are null. Dispose destroys an owned object before disposing the
 * handle's link. When finalized instead, the owned object goes to the hospice if a provider
 * exists, is deleted if IsSafeToDelete allows, or is otherwise just forgotten.
 */
#pragma warning disable 1591
namespace Autodesk.Revit {
    using System;
    using System.Runtime.InteropServices;

    internal partial class FramingProfileServiceDataHandle : IDisposable {
        /// <summary>
        /// Weak link to the native object; null once disposed.
        /// </summary>
        unsafe private FramingProfileServiceDataWeakPtr* m_weakPtr;

        unsafe internal FramingProfileServiceData* getValidPtr() {
            // Both the link and the resolved object are validated before the pointer is handed
            // back.
            Module1.validateManagedInstance((void*)m_weakPtr);
            FramingProfileServiceData* result = (FramingProfileServiceData*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            // Prevents collection of this handle while its link is being resolved.
            GC.KeepAlive(this);
            return result;
        }

        unsafe private void deleteWeakPointer() {
            try {
                FramingProfileServiceDataWeakPtr* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.DisposeFramingProfileLink(weakPtr, 1u);
            } finally {
                // Nulled even if DisposeFramingProfileLink throws, so the link is released at most
                // once.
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

namespace Autodesk.Revit.Proxy.DB.Steel {
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using Autodesk.Revit.Proxy.DB;
    using System;
    using System.Runtime.InteropServices;

    #region Proxy classes

    internal partial class FramingProfileServiceDataProxy : IDisposable {
        readonly protected global::Autodesk.Revit.FramingProfileServiceDataHandle m_wpRefObject;
        /// <summary>
        /// Owned native object; null means the object is only referenced via the handle or has been
        /// released.
        /// </summary>
        unsafe protected FramingProfileServiceData* m_pOwnedObject;

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
            FramingProfileServiceData* h = m_pOwnedObject;
            if (h != null) {
                // Disposing explicitly destroys and frees the object now.
                if (disposing) {
                    FramingProfileServiceData* pReinterpretCast = h;
                    Module1.DestroyFramingProfileServiceData(pReinterpretCast);
                    Module1.delete((void*)pReinterpretCast, 56UL);
                }
                else if (Module1.GetHospiceProvider() != null) {
                    DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetHospiceProvider());
                    h = m_pOwnedObject;
                    Module1.DiscardFramingProfileServiceData(hospice, h);
                }
                else if (Module1.IsSafeToDelete()) {
                    h = m_pOwnedObject;
                    FramingProfileServiceData* pPossiblyNullObj = h;
                    if (pPossiblyNullObj != null) {
                        Module1.DestroyFramingProfileServiceData(pPossiblyNullObj);
                        Module1.delete((void*)pPossiblyNullObj, 56UL);
                    }
                }
                // Nulled in every branch so a second call finds nothing to release.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                bool result;
                // Owning proxies are always valid until release; referencing ones depend on the
                // weak link.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return result;
            }
        }

        unsafe protected FramingProfileServiceData* getValidObject() {
            FramingProfileServiceData* pPointer;
            FramingProfileServiceData* h = m_pOwnedObject;
            if (h != null)
                pPointer = h;
            else
                pPointer = m_wpRefObject.getValidPtr();
            // Throws rather than return null, so callers never dereference a released object.
            if (pPointer == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIFramingProfileServiceDataProxy.cpp", 164, @"Autodesk::Revit::Proxy::DB::Steel::FramingProfileServiceDataProxy::getValidObject"),
                        "Cannot access disposed object of type FramingProfileServiceData.");
            GC.KeepAlive(this);
            return pPointer;
        }

        unsafe internal FramingProfileServiceData* getNativeObjectAsFramingProfileServiceData() {
            return getValidObject();
        }

        /// <summary>
        /// The handle is disposed in finally after the owned object, and only on explicit disposal.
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
