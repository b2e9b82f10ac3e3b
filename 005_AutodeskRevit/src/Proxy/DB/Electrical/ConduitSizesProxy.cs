/*
 * Gives managed code access to a native ConduitSizeSet that it either owns or only refers to. An
 * owned set is kept in m_pOwnedObject and destroyed on release, while a borrowed set is reached
 * through a ConduitSizeSetWeakRef link. IsValidObject and getValidObject check the owned pointer
 * first and then the weak link. Explicit disposal frees the owned set and then disposes the link,
 * whereas the non-disposing path only releases the owned set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitSizesProxy : System.IDisposable {
    internal unsafe ConduitSizesProxy(global::ConduitSizeSet* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // The weak-ref object is created for both owned and borrowed sets, so Dispose(true) can
      // always dispose it.
      m_wpRefObject = new Autodesk.Revit.ConduitSizeSetWeakRef();
      // Exactly one of the two fields gets the pointer. A borrowed set leaves m_pOwnedObject null,
      // so release never deletes an object this proxy does not own.
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
    protected readonly Autodesk.Revit.ConduitSizeSetWeakRef m_wpRefObject;
    protected unsafe global::ConduitSizeSet* m_pOwnedObject;
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::ConduitSizeSet* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::ConduitSizeSet* pending;
        // Disposing destructs and deletes an owned set at once with ConduitSizeSet_Destruct and
        // ConduitSizeSet_Delete.
        if (disposing) {
          global::ConduitSizeSet* toDelete = nativeObject;
          Module1.ConduitSizeSet_Destruct(toDelete);
          global::Module1.ConduitSizeSet_Delete((void*)toDelete);
        } else {
          // When not disposing, an owned set goes to the hospice if getHospiceOwner returns one.
          // Otherwise it is destroyed only when canDeleteUnmanagedObjects returns true.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.ConduitSizeSet_Destruct(pending);
                global::Module1.ConduitSizeSet_Delete((void*)pending);
              }
            }
          }
        }
        // Nulled on every branch, so release happens once. After that, access falls back to the
        // weak link.
        this.m_pOwnedObject = ((global::ConduitSizeSet*)0);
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
        // An owned pointer counts as valid on its own. A borrowed set is valid only while its weak
        // link is still attached.
        if (this.m_pOwnedObject != null) {
          isValid = true;
        } else {
          isValid = this.m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return isValid;
      }
    }
    protected unsafe global::ConduitSizeSet* getValidObject() {
      global::ConduitSizeSet* nativeObject;
      nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        // Reached only for borrowed sets or after release. A null result from the weak link leads
        // to the throw below.
        nativeObject = this.m_wpRefObject.getValidPtr();
      }
      if (nativeObject == null) {
        // Thrown when neither field yields a pointer, for example after Dispose on an owned set.
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 463, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizesProxy::getValidObject"), @"Cannot access disposed object of type ConduitSizeSet.");
      } else {
        GC.KeepAlive(this);
        return (global::ConduitSizeSet*)nativeObject;
      }
    }
    internal unsafe global::ConduitSizeSet* getNativeObjectAsConduitSizeSet() {
      global::ConduitSizeSet* nativeObject = this.getValidObject();
      return nativeObject;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          this.ReleaseUnmanagedResources(true);
        }
        finally {
          // In finally, so the weak link is freed even if releasing the owned set throws.
          this.m_wpRefObject.Dispose();
        }
      } else {
        // Only the owned set is handled on this path, and the weak-ref object is left alone.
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
