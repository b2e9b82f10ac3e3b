/*
 * Gives managed code access to a native fabrication dimension object, either owning it or
 * observing it through a DimensionDefinitionHandle weak link. The constructor chooses the mode
 * from owned. An owned pointer goes into m_pOwnedObject; otherwise the handle links to the object
 * and the owned field stays null. getValidObject and IsValidObject check the owned pointer first
 * and fall back to the handle. Dispose(true) destroys and frees the owned object and then disposes
 * the handle, while the finalizer releases only the owned object, through the hospice or by direct
 * deletion.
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
partial class FabricationDimensionDefinitionProxy : global::System.IDisposable
{
    /// <summary>
    /// The handle is created in both modes so Dispose and IsValidObject can always call it; in
    /// owned mode it is simply never linked.
    /// </summary>
    internal unsafe FabricationDimensionDefinitionProxy(global::FabricationDim* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new DimensionDefinitionHandle();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
   #region Constructors and Destructors

   /// <summary>
   /// Passes false, so the handle is left to its own finalizer.
   /// </summary>
   ~FabricationDimensionDefinitionProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Internal Members

   #region Internal Methods

   /// <summary>
   /// Does nothing without an owned pointer. Dispose runs the destructor and then frees. The
   /// finalizer marks the object for the hospice when an owner exists, else destroys and frees it
   /// if canDeleteUnmanagedObjects allows, else leaves it.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
        if (m_pOwnedObject != null) {
                if (disposing) 
                        {
                                global::FabricationDim * ownedObject = m_pOwnedObject;
                                Module1.destructFabricationDim(ownedObject);
                                Module1.deleteFabricationDim((void*)ownedObject);
                        }
                else if (Module1.getHospiceOwner() != null) 
                        {
                                global::DiscardedObjectsHospice * discardedObjs = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                                Module1.markDiscardedObject(discardedObjs, m_pOwnedObject);
                        }
                else if (Module1.canDeleteUnmanagedObjects()) 
                        {
                                global::FabricationDim * nativeObject = m_pOwnedObject;
                                if (nativeObject != null)
                                        {
                                                Module1.destructFabricationDim(nativeObject);
                                                Module1.deleteFabricationDim((void*)nativeObject);
                                        }
                        }
                // Nulled on every branch, so later calls find nothing to release and
                // getValidObject falls through to the unlinked handle.
                m_pOwnedObject = null;
        }
}

   #endregion

   #endregion // Internal Members

   #region Common
   /// <summary>
   /// The finally makes sure the handle's weak link is destroyed even if the native destructor
   /// throws.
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
   /// After a full release, SuppressFinalize avoids a second release attempt on the finalizer
   /// thread.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   /// <summary>
   /// An owned proxy reports true until it is disposed; a referencing proxy reports whether its
   /// weak link is still linked, without throwing.
   /// </summary>
   public unsafe bool IsValidObject
   {
      [return: MarshalAs(UnmanagedType.U1)] get { bool valid; if (m_pOwnedObject != null) valid = true; else valid = m_wpRefObject.isValid(); GC.KeepAlive(this); return valid; }
   }

   #endregion //Common

   // Member variables
   protected readonly DimensionDefinitionHandle m_wpRefObject;

   /// <summary>
   /// Non-null only in owned mode, and only until released.
   /// </summary>
   protected unsafe global::FabricationDim * m_pOwnedObject;

   // GetValidObject
   protected unsafe global::FabricationDim * getValidObject( ) {
            // The owned pointer takes priority; the handle is asked only when this proxy does not
            // own the object.
            global::FabricationDim * pValidObject = m_pOwnedObject;
            if (pValidObject == null) {
                pValidObject = m_wpRefObject.getValidPtr();
            }
            // A null pointer here means the proxy was disposed or the link's target is gone; both
            // are reported as InvalidObjectExceptionProxy.
            if (pValidObject == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationDimProxy.cpp", 147, "Autodesk::Revit::Proxy::DB::FabricationDimensionDefinitionProxy::getValidObject"), "Cannot access disposed object of type FabricationDim.");
            }
            GC.KeepAlive(this);
            return pValidObject;
}

   // Casting to this type.
   internal unsafe global::FabricationDim * getNativeObjectAsFabricationDim() { return getValidObject(); }

}
}

namespace Autodesk.Revit
{

partial class DimensionDefinitionHandle : global::System.IDisposable
{
    /// <summary>
    /// Drops any previous link before creating a new one, so reassigning never leaves an older weak
    /// pointer alive.
    /// </summary>
    internal unsafe void assign(global::FabricationDim* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::DimensionWeakPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Used by IsValidObject in referencing mode to tell whether the link still reaches a target.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    /// <summary>
    /// Returns the link's target as WeakLink.validTarget gives it; getValidObject treats null as
    /// disposed.
    /// </summary>
    internal unsafe global::FabricationDim* getValidPtr()
    {
      global::FabricationDim* pObject = (global::FabricationDim*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

   private unsafe DimensionWeakPointer * m_weakPtr;

   ~DimensionDefinitionHandle()
   {
      Dispose(false);
   }

   /// <summary>
   /// m_weakPtr is nulled in the finally even if destroyWeakPointer throws.
   /// </summary>
   private unsafe void deleteWeakPointer()
   {
      try
      {
         DimensionWeakPointer * weakPtr = m_weakPtr;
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
   /// Both flags do the same work, because the handle holds only a weak link.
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
