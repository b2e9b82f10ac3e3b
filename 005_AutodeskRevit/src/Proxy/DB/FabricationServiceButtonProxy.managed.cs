/*
 * Gives managed code a native fabrication service button, owned by the proxy or referred to
 * through a ServiceButtonHandle. The constructor selects the mode from owned. getValidObject
 * returns the owned pointer or the handle's validated link target and throws
 * InvalidObjectExceptionProxy when both are null. Dispose(true) frees the owned object and then
 * disposes the handle; the finalizer only hands the owned object to ReleaseUnmanagedResources. The
 * handle's getValidPtr validates both the weak pointer and the target before returning.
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
partial class FabricationServiceButtonProxy : global::System.IDisposable
{
    /// <summary>
    /// A referencing proxy leaves m_pOwnedObject null, so release never deletes an object it does
    /// not own.
    /// </summary>
    internal unsafe FabricationServiceButtonProxy(global::FabricationServiceButton* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new ServiceButtonHandle();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
   #region Constructors and Destructors

   /// <summary>
   /// Passes false, so only the owned-object release runs, under the finalizer-thread rules.
   /// </summary>
   ~FabricationServiceButtonProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Common
   /// <summary>
   /// The finally disposes the handle even if deleting the owned object throws.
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
   /// SuppressFinalize prevents a second release from the finalizer; KeepAlive holds the proxy
   /// until Dispose(true) is done.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   /// <summary>
   /// True for an owned proxy until release; otherwise reports whether the handle's link is still
   /// linked.
   /// </summary>
   public unsafe bool IsValidObject
   {
      [return: MarshalAs(UnmanagedType.U1)] get { bool valid; if (m_pOwnedObject != null) valid = true; else valid = m_wpRefObject.isValid(); GC.KeepAlive(this); return valid; }
   }

   #endregion //Common

   // Member variables
   protected readonly ServiceButtonHandle m_wpRefObject;

   /// <summary>
   /// Owned pointer; null in referencing mode and after release.
   /// </summary>
   protected unsafe global::FabricationServiceButton * m_pOwnedObject;

   /// <summary>
   /// Frees the owned object on Dispose; on the finalizer thread it goes to the hospice when there is
   /// an application, is freed when the runtime allows it, and is left otherwise.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
   {
     // The field is read once, so every branch works on the same pointer; a referencing or
     // already-released proxy returns here.
     global::FabricationServiceButton* pOwnedObject = m_pOwnedObject;
     if (pOwnedObject == null)
       return;
     if (disposing)
       global::Module1.delete((void*) pOwnedObject);
     else if (global::Module1.getHospiceOwner() != null)
       global::Module1.markDiscardedObject(global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner()), (void*) pOwnedObject);
     else if (global::Module1.canDeleteUnmanagedObjects())
       global::Module1.delete((void*) pOwnedObject);
     // Cleared on every branch that gets past the early return, so a repeated call finds null and
     // returns.
     m_pOwnedObject = null;
   }

   // GetValidObject
   protected unsafe global::FabricationServiceButton * getValidObject( ) {
            // The owned pointer is used when present; otherwise the handle resolves the link.
            global::FabricationServiceButton * pValidObject = m_pOwnedObject;
            if (pValidObject == null) {
                pValidObject = m_wpRefObject.getValidPtr();
            }
            // Null from both sources means the proxy was disposed or the target is gone.
            if (pValidObject == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationServiceButtonProxy.cpp", 519, "Autodesk::Revit::Proxy::DB::FabricationServiceButtonProxy::getValidObject"), "Cannot access disposed object of type FabricationServiceButton.");
            }
            GC.KeepAlive(this);
            return pValidObject;
}

   // Casting to this type.
   internal unsafe global::FabricationServiceButton * getNativeObjectAsFabricationServiceButton() { return getValidObject(); }

}
}

namespace Autodesk.Revit
{

partial class ServiceButtonHandle : global::System.IDisposable
{
    /// <summary>
    /// Destroys any previous weak pointer before WeakLink.create makes the new one.
    /// </summary>
    internal unsafe void assign(global::FabricationServiceButton* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::ServiceButtonWeakPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Answers IsValidObject without throwing.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

   private unsafe ServiceButtonWeakPointer * m_weakPtr;

   ~ServiceButtonHandle()
   {
      Dispose(false);
   }

   /// <summary>
   /// Validates the weak pointer, then reads the link's target and validates it before handing it
   /// back.
   /// </summary>
   internal unsafe global::FabricationServiceButton * getValidPtr()
   {
      Module1.validateManagedInstance((void*)m_weakPtr);
      global::FabricationServiceButton * validPtr = (global::FabricationServiceButton *)Module1.getProxyLinkTarget((global::ProxyLink *)m_weakPtr);
      Module1.validateNativeInstance((void*)validPtr);
      GC.KeepAlive(this);
      return validPtr;
   }

   /// <summary>
   /// The finally clears m_weakPtr even if destroyWeakPointer throws.
   /// </summary>
   private unsafe void deleteWeakPointer()
   {
      try
      {
         ServiceButtonWeakPointer * weakPtr = m_weakPtr;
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
   /// Both flags only destroy the weak link; the handle never owns the button.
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
