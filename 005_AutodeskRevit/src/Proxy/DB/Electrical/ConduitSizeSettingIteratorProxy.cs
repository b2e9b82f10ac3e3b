/*
 * Owns a native ConduitSizeSettingIterator for its whole lifetime. The constructor adopts a
 * non-null pointer, getValidObject and getNativeObjectAsConduitSizeSettingIterator expose it while
 * it is held, and ReleaseUnmanagedResources frees it. Both Dispose paths route into that release,
 * which destroys the iterator immediately when disposing and otherwise defers it to a hospice or
 * deletes it only when deletion is permitted.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitSizeSettingIteratorProxy : System.IDisposable {
    /// <summary>
    /// Set once by the constructor and cleared only by ReleaseUnmanagedResources. Null therefore
    /// means the iterator has been released.
    /// </summary>
    protected unsafe global::ConduitSizeSettingIterator* m_pOwnedObject;
    internal unsafe ConduitSizeSettingIteratorProxy(global::ConduitSizeSettingIterator* @object) {
      this.m_pOwnedObject = @object;
      // A null argument is rejected with ArgumentNullExceptionProxy naming "object". The field was
      // already set to that same null.
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesElemProxy.cpp", 32, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeSettingIteratorProxy::ConduitSizeSettingIteratorProxy"), "object");
      }
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::ConduitSizeSettingIterator* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::ConduitSizeSettingIterator* pending;
        // Disposing destructs and deletes the iterator right away, passing the same size argument
        // to delete as the deferred path does.
        if (disposing) {
          global::ConduitSizeSettingIterator* toDelete = nativeObject;
          Module1.ConduitSizeSettingIterator_Destruct(toDelete);
          global::Module1.delete((void*)toDelete, 32ul);
        } else {
          // On the non-disposing path, the object goes to the hospice of the current owner when
          // getHospiceOwner returns one.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            // Otherwise deletion happens only when canDeleteUnmanagedObjects returns true. When it
            // returns false, the object is not deleted.
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.ConduitSizeSettingIterator_Destruct(pending);
                global::Module1.delete((void*)pending, 32ul);
              }
            }
          }
        }
        // Cleared whichever branch ran, so the method is safe to call again and getValidObject
        // will throw from now on.
        this.m_pOwnedObject = ((global::ConduitSizeSettingIterator*)0);
      }
      return;
    }
    protected unsafe global::ConduitSizeSettingIterator* getValidObject() {
      global::ConduitSizeSettingIterator* nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        // Reached only after release, because the constructor refuses null.
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesElemProxy.cpp", 176, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeSettingIteratorProxy::getValidObject"), @"Cannot access disposed object of type ConduitSizeSettingIterator.");
      } else {
        return (global::ConduitSizeSettingIterator*)nativeObject;
      }
    }
    internal unsafe global::ConduitSizeSettingIterator* getNativeObjectAsConduitSizeSettingIterator() {
      global::ConduitSizeSettingIterator* nativeObject = this.getValidObject();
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
