/*
 * Gives managed code a handle on a native fabrication rod-info object, owning it or weakly
 * referring to it through a RodInfoHandle. When owned is true, the constructor stores the pointer
 * for later destruction. Otherwise it only links the handle and never destroys the object.
 * getValidObject resolves the owned pointer or the weak link's target and throws once neither is
 * available. Disposal releases the owned object on both paths, but disposes the handle only on the
 * Dispose path, because the finalizer must not touch other managed objects.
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
class FabricationRodInfoProxy : global::System.IDisposable
{
    /// <summary>
    /// The handle exists even for owned proxies, so the Dispose and IsValidObject calls on it need
    /// no null check.
    /// </summary>
    internal unsafe FabricationRodInfoProxy(global::FabricationRodInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new RodInfoHandle();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
   #region Constructors and Destructors

   /// <summary>
   /// Runs only if Dispose was never called, since Dispose suppresses finalization.
   /// </summary>
   ~FabricationRodInfoProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Internal Members

   #region Internal Methods

   /// <summary>
   /// Three outcomes for an owned pointer: immediate destroy-and-free on Dispose; from the
   /// finalizer, marking in the hospice when there is an owner, else destroy-and-free if
   /// canDeleteUnmanagedObjects allows, else nothing.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
        if (m_pOwnedObject != null) {
                if (disposing) 
                        {
                                global::FabricationRodInfo * ownedObject = m_pOwnedObject;
                                // Runs the object's destructor before releasing its storage with
                                // deleteFabricationRodInfo.
                                Module1.destructFabricationRodInfo(ownedObject);
                                Module1.deleteFabricationRodInfo((void*)ownedObject);
                        }
                else if (Module1.getHospiceOwner() != null) 
                        {
                                // The hospice only receives a mark here; the object is not
                                // destroyed on this thread.
                                global::DiscardedObjectsHospice * discardedObjs = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                                Module1.markDiscardedObject(discardedObjs, m_pOwnedObject);
                        }
                else if (Module1.canDeleteUnmanagedObjects()) 
                        {
                                global::FabricationRodInfo * nativeObject = m_pOwnedObject;
                                if (nativeObject != null)
                                        {
                                                Module1.destructFabricationRodInfo(nativeObject);
                                                Module1.deleteFabricationRodInfo((void*)nativeObject);
                                        }
                        }
                // Reached on all branches, so the proxy never keeps a pointer it has released or
                // handed to the hospice.
                m_pOwnedObject = null;
        }
}

   #endregion

   #endregion // Internal Members

   #region Common
   /// <summary>
   /// The try/finally guarantees the handle is disposed even if the native destructor throws.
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
   /// Suppressing finalization after a full release avoids a second release on the finalizer
   /// thread.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   /// <summary>
   /// Owned proxies are valid until disposed; referencing proxies are valid while the weak link is
   /// linked.
   /// </summary>
   public unsafe bool IsValidObject
   {
      [return: MarshalAs(UnmanagedType.U1)] get { bool valid; if (m_pOwnedObject != null) valid = true; else valid = m_wpRefObject.isValid(); GC.KeepAlive(this); return valid; }
   }

   #endregion //Common

   // Member variables
   protected readonly RodInfoHandle m_wpRefObject;

   /// <summary>
   /// Owned native pointer; null for referencing proxies and after release.
   /// </summary>
   protected unsafe global::FabricationRodInfo * m_pOwnedObject;

   // GetValidObject
   protected unsafe global::FabricationRodInfo * getValidObject( ) {
            // A non-null owned pointer short-circuits the handle lookup.
            global::FabricationRodInfo * pValidObject = m_pOwnedObject;
            if (pValidObject == null) {
                pValidObject = m_wpRefObject.getValidPtr();
            }
            // Both sources empty means the proxy was disposed or the referenced object is gone,
            // reported as InvalidObjectExceptionProxy.
            if (pValidObject == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationRodInfoProxy.cpp", 406, "Autodesk::Revit::Proxy::DB::FabricationRodInfoProxy::getValidObject"), "Cannot access disposed object of type FabricationRodInfo.");
            }
            GC.KeepAlive(this);
            return pValidObject;
}

   // Casting to this type.
   internal unsafe global::FabricationRodInfo * getNativeObjectAsFabricationRodInfo() { return getValidObject(); }

}
}

namespace Autodesk.Revit
{

partial class RodInfoHandle : global::System.IDisposable
{
    /// <summary>
    /// Any previous link is destroyed before WeakLink.create makes the new one.
    /// </summary>
    internal unsafe void assign(global::FabricationRodInfo* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::RodInfoWeakPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Answers IsValidObject for referencing proxies without throwing.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Returns the weak link's target as given by WeakLink.validTarget; a null result makes
    /// getValidObject throw.
    /// </summary>
    internal unsafe global::FabricationRodInfo* getValidPtr()
    {
      global::FabricationRodInfo* pObject = (global::FabricationRodInfo*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

   private unsafe RodInfoWeakPointer * m_weakPtr;

   ~RodInfoHandle()
   {
      Dispose(false);
   }

   /// <summary>
   /// The finally nulls m_weakPtr even if destroyWeakPointer throws, so the pointer is never
   /// destroyed twice.
   /// </summary>
   private unsafe void deleteWeakPointer()
   {
      try
      {
         RodInfoWeakPointer * weakPtr = m_weakPtr;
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
   /// The same work for both flags, since the handle owns no target object.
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
