/*
 * Wraps a native fabrication network change service object for managed callers. The proxy either
 * owns the object through m_pOwnedObject or observes it through a NetworkChangeServiceHandle weak
 * link kept in m_wpRefObject. getValidObject uses the owned pointer first and otherwise asks the
 * handle, throwing InvalidObjectExceptionProxy when neither gives a pointer; IsValidObject makes
 * the same choice without throwing. Dispose(true) frees the owned object and then disposes the
 * handle, while the finalizer path only releases the owned object, deferring it to the
 * discarded-objects hospice when a hospice owner exists. The handle's assign always drops any
 * earlier link before building a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
/// <summary>
/// Once m_pOwnedObject is non-null, getValidObject and IsValidObject never consult the handle; the
/// handle only matters for a proxy that does not own its object.
/// </summary>
class FabricationNetworkChangeServiceProxy : global::System.IDisposable
{
   #region Constructors and Destructors

   /// <summary>
   /// Passes false so only the owned native object is dealt with; the handle is another finalizable
   /// managed object and is left to its own finalizer, since it may already have been finalized.
   /// </summary>
   ~FabricationNetworkChangeServiceProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Internal Members

   #region Internal Methods

   /// <summary>
   /// Acts only while an owned pointer is held; a referencing proxy returns at once. Dispose runs
   /// the destructor and frees immediately. The finalizer marks the object in the hospice when
   /// there is a hospice owner, otherwise destroys and frees it only if canDeleteUnmanagedObjects
   /// allows, and otherwise leaves it untouched.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
        if (m_pOwnedObject != null) {
                if (disposing) 
                        {
                                // The destructor runs before the storage is released; reversing
                                // these two calls would run the destructor on freed memory.
                                global::FabricationNetworkChangeService * ownedObject = m_pOwnedObject;
                                Module1.destructFabricationNetworkChangeService(ownedObject);
                                Module1.delete((void*)ownedObject, 320ul);
                        }
                else if (Module1.getHospiceOwner() != null) 
                        {
                                // On this path the object is only marked as discarded; no
                                // destructor or free call runs on the finalizer thread here.
                                global::DiscardedObjectsHospice * discardedObjs = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                                Module1.markDiscardedObject(discardedObjs, m_pOwnedObject);
                        }
                else if (Module1.canDeleteUnmanagedObjects()) 
                        {
                                global::FabricationNetworkChangeService * nativeObject = m_pOwnedObject;
                                if (nativeObject != null)
                                        {
                                                Module1.destructFabricationNetworkChangeService(nativeObject);
                                                Module1.delete((void*)nativeObject, 320ul);
                                        }
                        }
                // Cleared on every branch, including the one that frees nothing, so no later call
                // can release or use this pointer again.
                m_pOwnedObject = null;
        }
}

   #endregion

   #endregion // Internal Members

   #region Common
   /// <summary>
   /// With disposing true, the finally disposes the handle even if the native destructor throws.
   /// With false, the handle is skipped because it has its own finalizer.
   /// </summary>
   protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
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

   /// <summary>
   /// SuppressFinalize stops a second release attempt on the finalizer thread after the full
   /// release. KeepAlive keeps the proxy reachable until the native release has finished.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   /// <summary>
   /// True whenever an owned pointer is held. Otherwise it is true only while the handle's weak
   /// link is still linked.
   /// </summary>
   public unsafe bool IsValidObject
   {
      [return: MarshalAs(UnmanagedType.U1)] get { bool valid; if (m_pOwnedObject != null) valid = true; else valid = m_wpRefObject.isValid(); GC.KeepAlive(this); return valid; }
   }

   #endregion //Common

   // Member variables
   protected readonly NetworkChangeServiceHandle m_wpRefObject;

   /// <summary>
   /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources sets it to
   /// null.
   /// </summary>
   protected unsafe global::FabricationNetworkChangeService * m_pOwnedObject;

   // GetValidObject
   protected unsafe global::FabricationNetworkChangeService * getValidObject( ) {
            // An owned proxy returns m_pOwnedObject directly; only a proxy without one asks the
            // handle for its validated target.
            global::FabricationNetworkChangeService * pValidObject = m_pOwnedObject;
            if (pValidObject == null) {
                pValidObject = m_wpRefObject.getValidPtr();
            }
            // Also reached after Dispose, because the owned pointer has been nulled and the
            // handle's weak pointer cleared.
            if (pValidObject == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationNetworkChangeServiceProxy.cpp", 363, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationNetworkChangeServiceProxy::getValidObject"), "Cannot access disposed object of type FabricationNetworkChangeService.");
            }
            // Keeps the proxy, and so its finalizer, from running before the pointer has been
            // fetched.
            GC.KeepAlive(this);
            return pValidObject;
}

   // Casting to this type.
   internal unsafe global::FabricationNetworkChangeService * getNativeObjectAsFabricationNetworkChangeService() { return getValidObject(); }

}
}

namespace Autodesk.Revit
{

partial class NetworkChangeServiceHandle : global::System.IDisposable
{
    /// <summary>
    /// After deleteWeakPointer the field is null, and this reports whatever WeakLink.isLinked says
    /// for it.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

   private unsafe NetworkChangeWeakPointer * m_weakPtr;

   /// <summary>
   /// Starts unlinked; assign must run before the handle refers to any object.
   /// </summary>
   internal unsafe NetworkChangeServiceHandle()
   {
      m_weakPtr = null;
   }

   ~NetworkChangeServiceHandle()
   {
      Dispose(false);
   }

   /// <summary>
   /// Destroys the old weak pointer first, then allocates a new link and initialises it to pObject,
   /// or to a null target when pObject is null.
   /// </summary>
   internal unsafe void assign(global::FabricationNetworkChangeService * pObject)
   {
      deleteWeakPointer();
      NetworkChangeWeakPointer * allocated = (NetworkChangeWeakPointer *)Module1.@new(8ul);
      bool constructed = false;
      NetworkChangeWeakPointer * weakPtr;
      try
      {
         if (allocated != null)
         {
            global::ReferenceableClass * referenceable;
            // A null pObject is not passed through asReferenceable; the link is initialised with a
            // null target instead.
            if (pObject != null)
            {
               referenceable = Module1.asReferenceable((global::ReferenceableClass *)pObject);
            }
            else
            {
               referenceable = null;
            }
            Module1.initProxyLink((global::ProxyLink *)allocated, referenceable);
            weakPtr = allocated;
         }
         else
         {
            // A null allocation leaves the handle unlinked, with m_weakPtr null.
            weakPtr = null;
         }
         // Set only after initProxyLink returns, so if initialisation throws, the finally frees
         // the raw allocation.
         constructed = true;
      }
      finally
      {
         if (!constructed)
         {
            Module1.delete((void*)allocated, 8ul);
         }
      }
      // Written only after construction succeeded; on failure the field stays null from
      // deleteWeakPointer.
      m_weakPtr = weakPtr;
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Validates the weak pointer, reads the link's target, and validates that target before
   /// returning it, in that order.
   /// </summary>
   internal unsafe global::FabricationNetworkChangeService * getValidPtr()
   {
      Module1.validateManagedInstance((void*)m_weakPtr);
      global::FabricationNetworkChangeService * validPtr = (global::FabricationNetworkChangeService *)Module1.getProxyLinkTarget((global::ProxyLink *)m_weakPtr);
      Module1.validateNativeInstance((void*)validPtr);
      GC.KeepAlive(this);
      return validPtr;
   }

   /// <summary>
   /// The finally clears m_weakPtr even if destroyWeakPointer throws, so the same weak pointer is
   /// never destroyed twice.
   /// </summary>
   private unsafe void deleteWeakPointer()
   {
      try
      {
         NetworkChangeWeakPointer * weakPtr = m_weakPtr;
         if (weakPtr != null)
         {
            Module1.destroyWeakPointer(weakPtr, 1u);
         }
      }
      finally
      {
         m_weakPtr = null;
      }
   }

   /// <summary>
   /// Both the Dispose and the finalizer paths only destroy the weak link; the handle never owns
   /// its target.
   /// </summary>
   protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
   {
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
