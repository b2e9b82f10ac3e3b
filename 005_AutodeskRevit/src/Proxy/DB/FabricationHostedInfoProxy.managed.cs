/*
 * Makes a native fabrication hosted-info object usable from managed code, in owned or referencing
 * mode. In owned mode the proxy holds the pointer in m_pOwnedObject and destroys it on release. In
 * referencing mode a HostedInfoHandle keeps a WeakLink to the object and never destroys it. Every
 * access goes through getValidObject, which prefers the owned pointer, falls back to the handle,
 * and throws InvalidObjectExceptionProxy on null. Dispose(true) releases the owned object and then
 * the handle; the finalizer releases only the owned object.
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

namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// The mode is fixed at construction, and m_wpRefObject is readonly, so the same handle instance
/// serves the proxy for its whole life.
/// </summary>
class FabricationHostedInfoProxy : global::System.IDisposable
{
    /// <summary>
    /// owned chooses between taking the pointer and only linking to it; in owned mode the handle
    /// stays empty.
    /// </summary>
    internal unsafe FabricationHostedInfoProxy(global::FabricationHostedInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new HostedInfoHandle();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
   #region Constructors and Destructors

   /// <summary>
   /// Passes false, so release may go through the hospice and the handle is not touched.
   /// </summary>
   ~FabricationHostedInfoProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Internal Members

   #region Internal Methods

   /// <summary>
   /// Example: an owned proxy disposed explicitly destroys and frees at once. The same proxy
   /// collected by the finalizer with a hospice owner is only marked as discarded. Without an
   /// owner, it is destroyed and freed only when canDeleteUnmanagedObjects allows it.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
        if (m_pOwnedObject != null) {
                if (disposing) 
                        {
                                // Destructor first, then deallocation; the object must not be used
                                // between them.
                                global::FabricationHostedInfo * ownedObject = m_pOwnedObject;
                                Module1.destructFabricationHostedInfo(ownedObject);
                                Module1.deleteFabricationHostedInfo((void*)ownedObject);
                        }
                else if (Module1.getHospiceOwner() != null) 
                        {
                                global::DiscardedObjectsHospice * discardedObjs = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                                Module1.markDiscardedObject(discardedObjs, m_pOwnedObject);
                        }
                else if (Module1.canDeleteUnmanagedObjects()) 
                        {
                                global::FabricationHostedInfo * nativeObject = m_pOwnedObject;
                                if (nativeObject != null)
                                        {
                                                Module1.destructFabricationHostedInfo(nativeObject);
                                                Module1.deleteFabricationHostedInfo((void*)nativeObject);
                                        }
                        }
                // Nulling here makes a repeated release a no-op and makes getValidObject throw
                // afterwards.
                m_pOwnedObject = null;
        }
}

   #endregion

   #endregion // Internal Members

   #region Common
   /// <summary>
   /// The finally disposes the handle even if releasing the owned object throws; the finalizer path
   /// leaves the handle to its own finalizer.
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
   /// SuppressFinalize prevents the finalizer from repeating the release; KeepAlive keeps the proxy
   /// reachable until Dispose(true) returns.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Never throws: true for an owned pointer, otherwise whatever the handle's isValid reports.
   /// </summary>
   public unsafe bool IsValidObject
   {
      [return: MarshalAs(UnmanagedType.U1)] get { bool valid; if (m_pOwnedObject != null) valid = true; else valid = m_wpRefObject.isValid(); GC.KeepAlive(this); return valid; }
   }

   #endregion //Common

   // Member variables
   protected readonly HostedInfoHandle m_wpRefObject;

   /// <summary>
   /// Owned pointer, or null in referencing mode and after release.
   /// </summary>
   protected unsafe global::FabricationHostedInfo * m_pOwnedObject;

   // GetValidObject
   protected unsafe global::FabricationHostedInfo * getValidObject( ) {
            // The owned pointer is returned directly; otherwise the handle supplies the weak
            // link's target.
            global::FabricationHostedInfo * pValidObject = m_pOwnedObject;
            if (pValidObject == null) {
                pValidObject = m_wpRefObject.getValidPtr();
            }
            // Null from both sources means the proxy was disposed or the target has gone.
            if (pValidObject == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationHostedInfoProxy.cpp", 174, "Autodesk::Revit::Proxy::DB::FabricationHostedInfoProxy::getValidObject"), "Cannot access disposed object of type FabricationHostedInfo.");
            }
            GC.KeepAlive(this);
            return pValidObject;
}

   // Casting to this type.
   internal unsafe global::FabricationHostedInfo * getNativeObjectAsFabricationHostedInfo() { return getValidObject(); }

}
}

namespace Autodesk.Revit
{

partial class HostedInfoHandle : global::System.IDisposable
{
    /// <summary>
    /// Destroys any existing weak pointer before creating the new link, so calling assign twice
    /// does not keep two links.
    /// </summary>
    internal unsafe void assign(global::FabricationHostedInfo* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::HostedInfoWeakPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Reports whether the weak link is still linked; IsValidObject relies on this for referencing
    /// proxies.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Hands back the target from WeakLink.validTarget unchanged; the caller decides what null
    /// means.
    /// </summary>
    internal unsafe global::FabricationHostedInfo* getValidPtr()
    {
      global::FabricationHostedInfo* pObject = (global::FabricationHostedInfo*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

   private unsafe HostedInfoWeakPointer * m_weakPtr;

   ~HostedInfoHandle()
   {
      Dispose(false);
   }

   /// <summary>
   /// The finally clears the field even when destroyWeakPointer throws, so the pointer is not
   /// destroyed again later.
   /// </summary>
   private unsafe void deleteWeakPointer()
   {
      try
      {
         HostedInfoWeakPointer * weakPtr = m_weakPtr;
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
   /// Both disposal paths do the same thing: the handle only owns its weak link, never the target.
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
