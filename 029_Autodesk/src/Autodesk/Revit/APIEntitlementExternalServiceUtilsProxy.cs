/*
 * Wraps native entitlement-utility and external-server objects for managed callers. The proxy
 * either owns its native object, which it destroys on release, or reaches one owned elsewhere
 * through a weak handle. getValidObject prefers the owned pointer, falls back to the handle, and
 * throws once neither gives an object. The weak handle destroys its native link on any Dispose
 * path. The bridge creators register themselves in a shared map keyed by interface type when
 * create() is called. The native wrappers run their empty release before the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a native weak link to an entitlement utility object, whose target is looked up on
    /// every access through GetAssociatedObject rather than cached.
    /// </summary>
    internal class EntitlementExternalServiceUtilsWeakHandle : IDisposable
    {
        /// <summary>
        /// Null when no link exists, and set back to null by deleteWeakPointer.
        /// </summary>
        unsafe private EntitlementExternalServiceUtilsWeakPointer* m_weakPtr;

        private void Destroy()
        {
            deleteWeakPointer();
        }

        private void FinalizeResources()
        {
            deleteWeakPointer();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // True only when the link still resolves to a native object.
            return getValidPtr() != null;
        }

        unsafe internal EntitlementExternalServiceUtils* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The handle is validated first, then the link is resolved and the result validated;
            // KeepAlive keeps this handle reachable until the pointer is returned, so finalization
            // cannot tear down the link mid-call.
            EntitlementExternalServiceUtils* ptr = (EntitlementExternalServiceUtils*)Module1.GetAssociatedObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        unsafe private void deleteWeakPointer()
        {
            try
            {
                EntitlementExternalServiceUtilsWeakPointer* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.DestroyEntitlementUtilsLink(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so even a throwing destroy leaves no stale pointer and a
                // second call does nothing.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing and finalizing paths both only destroy the link, since the handle
            // holds no other state.
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native entitlement utility object, holding either an owned pointer or a weak
    /// handle to an object it does not own.
    /// </summary>
    internal class EntitlementExternalServiceUtilsProxy : IDisposable
    {
        /// <summary>
        /// Non-null only while this proxy owns the native object; release destroys it and sets the
        /// field back to null.
        /// </summary>
        unsafe protected EntitlementExternalServiceUtils* m_pOwnedObject;
        protected readonly Autodesk.Revit.EntitlementExternalServiceUtilsWeakHandle m_wpRefObject;

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When disposing, the object is destructed and deleted at once. When finalizing, it
            // goes to the current thread's discarded-objects hospice if thread-local state exists.
            // Failing that, it is destructed and deleted only if HasPendingWork reports true. The
            // field is cleared on every path, so repeat calls do nothing.
            EntitlementExternalServiceUtils* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                EntitlementExternalServiceUtils* ptr2;
                if (disposing)
                {
                    EntitlementExternalServiceUtils* ptr3 = ptr;
                    Module1.DestructEntitlementExternalServiceUtils(ptr3);
                    // Both delete calls in this method pass the same size argument and must stay
                    // matched.
                    Module1.delete(ptr3, 16uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardEntitlementExternalServiceUtils(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructEntitlementExternalServiceUtils(ptr2);
                        Module1.delete(ptr2, 16uL);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        unsafe public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned pointer is enough; otherwise the answer depends on whether the weak
                // handle still resolves.
                bool flag = ((m_pOwnedObject != null) || m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return flag;
            }
        }

        unsafe protected EntitlementExternalServiceUtils* getValidObject()
        {
            EntitlementExternalServiceUtils* ptr = m_pOwnedObject;
            // Example: an owning proxy returns m_pOwnedObject without touching the handle, while a
            // non-owning one returns whatever the handle resolves, and a null result throws below.
            EntitlementExternalServiceUtils* ptr3 = ((ptr != null) ? ptr : m_wpRefObject.getValidPtr());
            if (ptr3 == null)
            {
                // Reached after an owning proxy was released or when the referenced target no
                // longer resolves.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIEntitlementExternalServiceUtilsProxy.cpp", 155, "Autodesk::Revit::Proxy::DB::EntitlementExternalServiceUtilsProxy::getValidObject"), "Cannot access disposed object of type EntitlementExternalServiceUtils.");
            }
            GC.KeepAlive(this);
            return ptr3;
        }

        unsafe internal EntitlementExternalServiceUtils* getNativeObjectAsEntitlementExternalServiceUtils()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The weak handle is disposed in finally, so its link is torn down even if
                    // releasing the owned object throws; the finalizing path leaves the handle, a
                    // separate managed object, alone.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after explicit disposal avoids a second release pass.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    internal class ICloudModelUIServerBridgeCreator : InterfaceBridgeCreator
    {
        /// <summary>
        /// Keeps the registered instance referenced; each create call replaces it with a new one.
        /// </summary>
        private static ICloudModelUIServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new ICloudModelUIServerBridgeCreator();
        }

        private ICloudModelUIServerBridgeCreator()
        {
            // Registers this instance under ICloudModelUIServerBase, so the shared map can supply
            // a creator for that interface.
            MapOfBridgeCreators.add(typeof(ICloudModelUIServerBase), this);
        }
    }

    internal class ICloudModelUIServerNativeWrapper : IExternalServerNativeWrapper, ICloudModelUIServerBase
    {
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty, so all cleanup happens in the base Dispose.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On both paths this class's release runs first and the base Dispose runs in finally
            // with the same flag, so the base is reached even if release throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    internal class IEntitlementExternalServerBridgeCreator : InterfaceBridgeCreator
    {
        private static IEntitlementExternalServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IEntitlementExternalServerBridgeCreator();
        }

        private IEntitlementExternalServerBridgeCreator()
        {
            // Registers this instance under IEntitlementExternalServerBase, in the same way as the
            // cloud model creator above.
            MapOfBridgeCreators.add(typeof(IEntitlementExternalServerBase), this);
        }
    }

    internal class IEntitlementExternalServerNativeWrapper : IExternalServerNativeWrapper, IEntitlementExternalServerBase
    {
        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Same ordering as the cloud model wrapper: release first, then the base Dispose in
        /// finally with the matching flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
