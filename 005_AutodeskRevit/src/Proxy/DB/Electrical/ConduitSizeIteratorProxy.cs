/*
 * Owns a native ConduitSizeIterator and frees it when the proxy is released. The constructor takes
 * ownership of a non-null pointer. getValidObject and getNativeObjectAsConduitSizeIterator hand
 * the pointer out until release clears it. ReleaseUnmanagedResources, reached from both Dispose
 * paths, destroys the iterator at once on explicit disposal and otherwise either defers it to a
 * discarded-objects hospice or deletes it only when deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitSizeIteratorProxy : System.IDisposable {
    /// <summary>
    /// Non-null from construction until ReleaseUnmanagedResources sets it to null. A null value
    /// means the iterator has been released.
    /// </summary>
    protected unsafe global::ConduitSizeIterator* m_pOwnedObject;
    internal unsafe ConduitSizeIteratorProxy(global::ConduitSizeIterator* @object) {
      this.m_pOwnedObject = @object;
      // The field is written before the check, but a null argument leaves it null anyway, and the
      // constructor then throws ArgumentNullExceptionProxy naming the parameter "object".
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 217, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeIteratorProxy::ConduitSizeIteratorProxy"), "object");
      }
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::ConduitSizeIterator* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::ConduitSizeIterator* pending;
        // On explicit disposal the iterator is destructed and its memory deleted immediately, with
        // the same size argument used on the deferred delete path below.
        if (disposing) {
          global::ConduitSizeIterator* toDelete = nativeObject;
          Module1.ConduitSizeIterator_Destruct(toDelete);
          global::Module1.delete((void*)toDelete, 32ul);
        } else {
          // On the non-disposing path, when getHospiceOwner returns an owner, the iterator is
          // handed to that owner's DiscardedObjectsHospice instead of being destroyed here.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            // With no hospice owner, the iterator is destroyed only if canDeleteUnmanagedObjects
            // returns true; otherwise it is left in place.
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.ConduitSizeIterator_Destruct(pending);
                global::Module1.delete((void*)pending, 32ul);
              }
            }
          }
        }
        // Cleared on every branch, including the one that deleted nothing, so a second release
        // does nothing and getValidObject throws afterwards.
        this.m_pOwnedObject = ((global::ConduitSizeIterator*)0);
      }
      return;
    }
    protected unsafe global::ConduitSizeIterator* getValidObject() {
      global::ConduitSizeIterator* nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        // A null field here means the proxy has been released, so access fails with
        // InvalidObjectExceptionProxy.
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 343, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeIteratorProxy::getValidObject"), @"Cannot access disposed object of type ConduitSizeIterator.");
      } else {
        return (global::ConduitSizeIterator*)nativeObject;
      }
    }
    internal unsafe global::ConduitSizeIterator* getNativeObjectAsConduitSizeIterator() {
      global::ConduitSizeIterator* nativeObject = this.getValidObject();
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
