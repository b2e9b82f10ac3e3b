/*
 * Lets managed code call a native IExtElemChangeBeamSection object through a wrapper that
 * implements IExtElemChangeBeamSectionBase. The wrapper holds either an owned pointer or a
 * weak-link handle. getValidObject resolves one or the other and throws if both are null. Disposal
 * releases owned resources and then disposes the handle, whose own Dispose drops the weak link
 * exactly once.
 */
#pragma warning disable 1591
namespace Autodesk.Revit {
    using System;
    using System.Runtime.InteropServices;

    internal partial class IExtElemChangeBeamSectionHandle : IDisposable {
        /// <summary>
        /// Weak link to the native interface object; null after disposal.
        /// </summary>
        unsafe private IExtElemChangeBeamSectionWeakPtr* m_weakPtr;

        unsafe internal IExtElemChangeBeamSection* getValidPtr() {
            // The link is validated, resolved, and the result validated, in that order.
            Module1.validateManagedInstance((void*)m_weakPtr);
            IExtElemChangeBeamSection* result = (IExtElemChangeBeamSection*)Module1.GetLinkedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)result);
            // Ensures this handle is not collected before the resolved pointer is returned.
            GC.KeepAlive(this);
            return result;
        }

        unsafe private void deleteWeakPointer() {
            try {
                IExtElemChangeBeamSectionWeakPtr* weakPtr = m_weakPtr;
                if (weakPtr != null)
                    Module1.DisposeExtElemChangeLink(weakPtr, 1u);
            } finally {
                // Nulled in finally, so a failing DisposeExtElemChangeLink still leaves the handle
                // marked as released.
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

    #endregion

    #region Interface wrappers

    internal partial class IExtElemChangeBeamSectionNativeWrapper : global::Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase, IDisposable {
        /// <summary>
        /// Handle to a native object owned elsewhere; used only when m_pOwnedObject is null.
        /// </summary>
        readonly private global::Autodesk.Revit.IExtElemChangeBeamSectionHandle m_wpRefObject;

        /// <summary>
        /// Native object owned by the wrapper; takes priority over the handle in getValidObject.
        /// </summary>
        unsafe private IExtElemChangeBeamSection* m_pOwnedObject;

        unsafe protected IExtElemChangeBeamSection* getValidObject() {
            IExtElemChangeBeamSection* pPointer;
            IExtElemChangeBeamSection* h = m_pOwnedObject;
            if (h != null)
                pPointer = h;
            else
                pPointer = m_wpRefObject.getValidPtr();
            // Both sources null means the native object is no longer reachable, so access is
            // refused.
            if (pPointer == null)
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\Structural\StructuralDBAPI\gensrc\APIIExtElemChangeBeamSectionProxy.cpp", 193, @"Autodesk::Revit::Proxy::DB::Structure::IExtElemChangeBeamSectionNativeWrapper::getValidObject"),
                        "Cannot access disposed object of type IExtElemChangeBeamSection.");
            // Keeps the wrapper alive until the pointer is returned.
            GC.KeepAlive(this);
            return pPointer;
        }

        unsafe internal IExtElemChangeBeamSection* getNativeObjectAsIExtElemChangeBeamSection() {
            return getValidObject();
        }

        /// <summary>
        /// On explicit disposal the handle is disposed in finally, so its link is dropped even if
        /// releasing owned resources throws.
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
}
#pragma warning restore 1591
