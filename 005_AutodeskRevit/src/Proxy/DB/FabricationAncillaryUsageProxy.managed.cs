/*
 * Owns a native FabricationAncillaryUsage and tears it down with DestroyAncillaryUsage followed by
 * delete. The constructor adopts a non-null pointer, getValidObject and
 * getNativeObjectAsFabricationAncillaryUsage return it while it is held, and
 * ReleaseUnmanagedResources frees it. Explicit disposal frees the object at once. The other path
 * hands it to a discarded-objects hospice, or deletes it only when deletion is permitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB {
  internal partial class FabricationAncillaryUsageProxy : System.IDisposable {
    /// <summary>
    /// Holds the owned object until release sets it to null. Null means the proxy can no longer be
    /// used.
    /// </summary>
    protected unsafe global::FabricationAncillaryUsage* m_pOwnedObject;
    internal unsafe FabricationAncillaryUsageProxy(global::FabricationAncillaryUsage* @object) {
      this.m_pOwnedObject = @object;
      // A null argument throws ArgumentNullExceptionProxy naming "object". The field already holds
      // that null.
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationAncillaryUsageProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::FabricationAncillaryUsageProxy::FabricationAncillaryUsageProxy"), "object");
      }
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::FabricationAncillaryUsage* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::FabricationAncillaryUsage* pending;
        // Disposing destroys the usage and deletes its memory immediately, with the same size
        // argument used on the deferred delete path.
        if (disposing) {
          global::FabricationAncillaryUsage* toDelete = nativeObject;
          Module1.DestroyAncillaryUsage(toDelete);
          global::Module1.delete((void*)toDelete, 56ul);
        } else {
          // When not disposing, the object is handed to the current hospice owner's
          // DiscardedObjectsHospice if there is one.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            // With no hospice owner, destruction happens only if canDeleteUnmanagedObjects returns
            // true. Otherwise the object is left undeleted.
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.DestroyAncillaryUsage(pending);
                global::Module1.delete((void*)pending, 56ul);
              }
            }
          }
        }
        // Cleared on every branch, so later calls do nothing and getValidObject throws
        // InvalidObjectExceptionProxy.
        this.m_pOwnedObject = ((global::FabricationAncillaryUsage*)0);
      }
      return;
    }
    protected unsafe global::FabricationAncillaryUsage* getValidObject() {
      global::FabricationAncillaryUsage* nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationAncillaryUsageProxy.cpp", 210, "Autodesk::Revit::Proxy::DB::FabricationAncillaryUsageProxy::getValidObject"), @"Cannot access disposed object of type FabricationAncillaryUsage.");
      } else {
        return (global::FabricationAncillaryUsage*)nativeObject;
      }
    }
    internal unsafe global::FabricationAncillaryUsage* getNativeObjectAsFabricationAncillaryUsage() {
      global::FabricationAncillaryUsage* nativeObject = this.getValidObject();
      return nativeObject;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        this.ReleaseUnmanagedResources(true);
      } else {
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
