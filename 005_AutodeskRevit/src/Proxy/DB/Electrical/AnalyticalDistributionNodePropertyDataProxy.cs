/*
 * Wraps a native AnalyticalDistributionNodePropertyData and is the base of
 * AnalyticalPowerDistributableNodeDataProxy, which passes its own pointer cast to this type. An
 * owned object is held in m_pOwnedObject and freed by this wrapper. A referred one is tracked
 * through a WeakPointerGuardB, whose getValidPtr asks WeakLink.validTarget for the target.
 * IsValidObject and getValidObject try the owned pointer first and the guard second, and
 * getValidObject throws when both come up empty. Dispose releases the owned object, then the
 * guard.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// The proxy class of AnalyticalDistributionNodePropertyData.
    /// </summary>
    internal partial class AnalyticalDistributionNodePropertyDataProxy : IDisposable
    {
    internal unsafe AnalyticalDistributionNodePropertyDataProxy(global::AnalyticalDistributionNodePropertyData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.WeakPointerGuardB();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    /// <summary>
    /// The one-argument form always builds a referring wrapper by passing owned as false.
    /// </summary>
    internal unsafe AnalyticalDistributionNodePropertyDataProxy(global::AnalyticalDistributionNodePropertyData* @object) : this(@object, false)
    {
    }
        /// <summary>
        /// Created by every constructor, even for owned objects, so Dispose(true) can dispose it
        /// without a null check.
        /// </summary>
        protected readonly global::Autodesk.Revit.WeakPointerGuardB m_wpRefObject;

        protected unsafe global::AnalyticalDistributionNodePropertyData* m_pOwnedObject;

        /// <summary>
        /// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
        /// an application, is freed when the runtime allows it, and is left otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
          // The object is freed with Module1.delete alone, with no separate destruct call, and is
          // handed to the hospice through markDiscardedObject. The early return makes a release on
          // an already-released wrapper do nothing.
          global::AnalyticalDistributionNodePropertyData* pOwnedObject = m_pOwnedObject;
          if (pOwnedObject == null)
            return;
          if (disposing)
            global::Module1.delete((void*) pOwnedObject);
          else if (global::Module1.getHospiceOwner() != null)
            global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
          else if (global::Module1.canDeleteUnmanagedObjects())
            global::Module1.delete((void*) pOwnedObject);
          // After this, IsValidObject and getValidObject fall back to the guard instead of the
          // owned pointer.
          m_pOwnedObject = null;
        }

        /// <summary>
        /// Returns whether the managed wrapper instance still wraps a valid native object.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool result = false;
                if (m_pOwnedObject != null)
                {
                    result = true;
                }
                else
                {
                    // A referring wrapper's validity depends only on whether the guard's link is
                    // still connected.
                    result = m_wpRefObject.isValid();
                }
                GC.KeepAlive((object)this);
                return result;
            }
        }

        /// <summary>
        /// Verify whether the underlying native object is valid and return the pointer of the native object.
        /// </summary>
        /// <returns> The pointer of the native object.</returns>
        protected unsafe global::AnalyticalDistributionNodePropertyData* getValidObject()
        {
            // A null from either source ends in InvalidObjectExceptionProxy, so proxies reading
            // through getNativeObjectAsAnalyticalDistributionNodePropertyData never get null.
            global::AnalyticalDistributionNodePropertyData* result;
            global::AnalyticalDistributionNodePropertyData* owned = m_pOwnedObject;
            if (owned != null)
            {
                result = owned;
            }
            else
            {
                result = m_wpRefObject.getValidPtr();
            }
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIAnalyticalDistributionNodePropertyDataProxy.cpp", 181, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalDistributionNodePropertyDataProxy::getValidObject"), "Cannot access disposed object of type AnalyticalDistributionNodePropertyData.");
            }
            GC.KeepAlive((object)this);
            return result;
        }

        internal unsafe global::AnalyticalDistributionNodePropertyData* getNativeObjectAsAnalyticalDistributionNodePropertyData()
        {
            return getValidObject();
        }

        /// <summary>
        /// Dispose(true) disposes the guard in a finally, even if the release throws.
        /// Dispose(false) leaves the guard untouched.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
