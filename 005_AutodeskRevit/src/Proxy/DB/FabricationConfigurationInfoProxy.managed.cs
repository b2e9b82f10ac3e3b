/*
 * Lets managed code use a native FabricationConfigurationInfo that it either owns or only borrows.
 * An owned object sits in m_pOwnedObject and is destroyed on release, while a borrowed one is
 * reached through a FabricationConfigurationWeakRef link. IsValidObject and getValidObject try the
 * owned pointer first and then fall back to the weak link. Dispose(true) releases the owned object
 * and then disposes the link in a finally block, while Dispose(false) only releases the owned
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB {
  internal partial class FabricationConfigurationInfoProxy : System.IDisposable {
    internal unsafe FabricationConfigurationInfoProxy(global::FabricationConfigurationInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // The weak-ref object exists in both modes, so Dispose(true) can dispose it without a null
      // check.
      m_wpRefObject = new Autodesk.Revit.FabricationConfigurationWeakRef();
      // Only one field receives the pointer. A borrowed object leaves m_pOwnedObject null, so
      // release never destroys an object the proxy was only lent.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly Autodesk.Revit.FabricationConfigurationWeakRef m_wpRefObject;
    protected unsafe global::FabricationConfigurationInfo* m_pOwnedObject;
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::FabricationConfigurationInfo* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::FabricationConfigurationInfo* pending;
        // Disposing destroys the owned object with DestroyConfigurationInfo and frees it with
        // FabricationConfigurationInfo_Delete, the same pair used on the deferred path.
        if (disposing) {
          global::FabricationConfigurationInfo* toDelete = nativeObject;
          Module1.DestroyConfigurationInfo(toDelete);
          global::Module1.FabricationConfigurationInfo_Delete((void*)toDelete);
        } else {
          // On the non-disposing path the object goes to the hospice when getHospiceOwner returns
          // one. Otherwise it is deleted only if canDeleteUnmanagedObjects allows it.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.DestroyConfigurationInfo(pending);
                global::Module1.FabricationConfigurationInfo_Delete((void*)pending);
              }
            }
          }
        }
        // Nulled on every branch, so a second release is a no-op and access then depends on the
        // weak link alone.
        this.m_pOwnedObject = ((global::FabricationConfigurationInfo*)0);
      }
      return;
    }
    /// <returns>
    /// Return true if the object is valid; otherwise false.
    /// </returns>
    public unsafe bool IsValidObject {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool isValid;
        // Ownership alone makes the proxy valid. For a borrowed object, validity comes from
        // whether the weak link is still attached.
        if (this.m_pOwnedObject != null) {
          isValid = true;
        } else {
          isValid = this.m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return isValid;
      }
    }
    protected unsafe global::FabricationConfigurationInfo* getValidObject() {
      global::FabricationConfigurationInfo* nativeObject;
      nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        // Used for borrowed objects and after release. A null target falls through to the throw
        // below.
        nativeObject = this.m_wpRefObject.getValidPtr();
      }
      if (nativeObject == null) {
        // Neither the owned pointer nor the weak link gave an object, so access fails with
        // InvalidObjectExceptionProxy.
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationConfigurationProxy.cpp", 475, "Autodesk::Revit::Proxy::DB::FabricationConfigurationInfoProxy::getValidObject"), @"Cannot access disposed object of type FabricationConfigurationInfo.");
      } else {
        GC.KeepAlive(this);
        return (global::FabricationConfigurationInfo*)nativeObject;
      }
    }
    internal unsafe global::FabricationConfigurationInfo* getNativeObjectAsFabricationConfigurationInfo() {
      global::FabricationConfigurationInfo* nativeObject = this.getValidObject();
      return nativeObject;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          this.ReleaseUnmanagedResources(true);
        }
        finally {
          // In finally, so the link is freed even if releasing the owned object throws.
          this.m_wpRefObject.Dispose();
        }
      } else {
        // Only the owned object is handled here, and the weak-ref object is not touched.
        this.ReleaseUnmanagedResources(false);
      }
      return;
    }
    public void Dispose() {
      this.Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
