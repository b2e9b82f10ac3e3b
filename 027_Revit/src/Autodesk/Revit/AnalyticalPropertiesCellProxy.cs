/*
 * Wraps a native analytical properties cell as ThermalPropertiesProxy, an APIObjectProxy that,
 * like the slab-shape proxies, either owns the cell or borrows it through
 * AnalyticalPropertiesHandle. The handle builds, checks and reads its weak link through WeakLink
 * helpers rather than raw allocation. Native access flows through getValidObject, which throws
 * InvalidObjectExceptionProxy on null, and disposal releases the cell, then the base proxy, then
 * the handle.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    internal class AnalyticalPropertiesHandle : IDisposable
    {
        /// <summary>
        /// No constructor is declared, so m_weakPtr starts at its default null and an unassigned
        /// handle is empty.
        /// </summary>
        private unsafe NativeThermalWeakHandle* m_weakPtr;

        ~AnalyticalPropertiesHandle()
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
                    Module1.DestroyProxyLinkD(weakPtr, 1u);
                }
            }
            finally
            {
                // Nulled in a finally so a throwing DestroyProxyLinkD never leaves the field
                // pointing at the link it was given.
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
        /// Replaces any previous link with a new 8-byte link to pObject; if construction fails the
        /// allocation is released and the handle stays empty.
        /// </summary>
        internal unsafe void assign(AnalyticalPropertiesCell* pObject)
        {
            deleteWeakPointer();
            // m_weakPtr is set only after WeakLink.create returns, so if it throws the handle
            // stays empty from the deleteWeakPointer call above.
            m_weakPtr = (NativeThermalWeakHandle*)WeakLink.create(pObject);
            GC.KeepAlive(this);
        }

        internal unsafe AnalyticalPropertiesCell* getValidPtr()
        {
            // Validation and target lookup are combined in WeakLink.validTarget; getValidObject
            // still tests the result for null.
            var ptr = (AnalyticalPropertiesCell*)WeakLink.validTarget(m_weakPtr);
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
    internal class ThermalPropertiesProxy : APIObjectProxy
    {
        /// <summary>
        /// The base is built with 0L and the cell pointer is kept only in this class's fields, in
        /// m_pOwnedObject when owned and in the handle otherwise.
        /// </summary>
        internal unsafe ThermalPropertiesProxy(AnalyticalPropertiesCell* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(0L)
        {
            m_wpRefObject = new AnalyticalPropertiesHandle();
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

        protected readonly AnalyticalPropertiesHandle m_wpRefObject;
        protected unsafe AnalyticalPropertiesCell* m_pOwnedObject;

        /// <summary>
        /// Owned cells are released with DestructAnalyticalPropertiesCell and then delete instead of a sized delete. Finalization
        /// defers to the hospice when one exists.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    var objPtr = ptr;
                    Module1.DestructAnalyticalPropertiesCell(objPtr);
                    Module1.delete((void*)objPtr);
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
                        Module1.DestructAnalyticalPropertiesCell(objPtr);
                        Module1.delete((void*)objPtr);
                    }
                }
                // Cleared on every branch, so neither a hospice hand-off nor an inline free is
                // repeated by a later call.
                m_pOwnedObject = null;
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
                // An owned cell is valid without a lookup; a borrowed one only while
                // WeakLink.isLinked holds.
                if (m_pOwnedObject == null)
                {
                    ret = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        protected unsafe AnalyticalPropertiesCell* getValidObject()
        {
            AnalyticalPropertiesCell* ret;

            var ownedPtr = m_pOwnedObject;
            if (ownedPtr != null)
            {
                ret = ownedPtr;
            }
            else
            {
                ret = m_wpRefObject.getValidPtr();
            }

            // A null from either source is reported as a disposed AnalyticalPropertiesCell before
            // any caller dereferences it.
            if (ret == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(
                    @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APIAnalyticalPropertiesCellProxy.cpp",
                     195, "Autodesk::Revit::Proxy::DB::ThermalPropertiesProxy::getValidObject"), "Cannot access disposed object of type AnalyticalPropertiesCell.");
            }
            GC.KeepAlive(this);
            return ret;
        }

        internal unsafe AnalyticalPropertiesCell* getNativeObjectAsAnalyticalPropertiesCell()
        {
            return getValidObject();
        }

        /// <summary>
        /// Nested finally blocks make each step run even if an earlier one throws: explicit
        /// disposal releases the cell, then base.Dispose(true), then the handle; finalization
        /// releases the cell and then base.Dispose(false), leaving the handle to its own finalizer.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        m_wpRefObject.Dispose();
                    }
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
