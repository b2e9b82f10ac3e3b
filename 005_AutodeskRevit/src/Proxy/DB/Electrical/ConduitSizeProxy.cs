/*
 * Owns a native ConduitSize, either adopted from a pointer or built from six values through
 * ConduitSize__ctor. getValidObject and getNativeObjectAsConduitSize return the pointer until it
 * is released. ReleaseUnmanagedResources, used by both Dispose paths, destroys the size at once on
 * explicit disposal, and on the other path passes it to a discarded-objects hospice or deletes it
 * only when deletion is allowed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class ConduitSizeProxy : System.IDisposable {
    /// <summary>
    /// Null only before a pointer is adopted or after release. Every native access goes through
    /// getValidObject, which refuses null.
    /// </summary>
    protected unsafe global::ConduitSize* m_pOwnedObject;
    internal unsafe ConduitSizeProxy(global::ConduitSize* @object) {
      this.m_pOwnedObject = @object;
      // Throws ArgumentNullExceptionProxy naming "object" when handed null. The assignment above
      // leaves the field null in that case.
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeProxy::ConduitSizeProxy"), "object");
      }
    }
    internal unsafe ConduitSizeProxy(double nominalDiameter, double innerDiameter, double outerDiameter, double bendRadius, [MarshalAs(UnmanagedType.U1)] bool usedInSizeLists, [MarshalAs(UnmanagedType.U1)] bool usedInSizing) {
      // Each bool becomes 1 or 0 and is compared with 0, so it reaches the native constructor
      // unchanged: usedInSizing true becomes 1, and 1 != 0 gives true. This constructor does not
      // check the returned pointer for null.
      this.m_pOwnedObject = Module1.ConduitSize__ctor(nominalDiameter, innerDiameter, outerDiameter, bendRadius, (usedInSizeLists ? ((sbyte)1) : ((sbyte)0)) != 0, (usedInSizing ? ((sbyte)1) : ((sbyte)0)) != 0);
      GC.KeepAlive(this);
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
      global::ConduitSize* nativeObject;
      if ((nativeObject = this.m_pOwnedObject) != null) {
        global::ConduitSize* pending;
        // Explicit disposal destructs the object and frees it with ConduitSize_Delete, the same
        // pair used on the deferred path below.
        if (disposing) {
          global::ConduitSize* toDelete = nativeObject;
          Module1.ConduitSize_Destruct(toDelete);
          global::Module1.ConduitSize_Delete((void*)toDelete);
        } else {
          // When not disposing, an existing hospice owner takes the object through
          // DiscardedObjectsHospice_AddObject, and no destruction happens here.
          if (Module1.getHospiceOwner() != null) {
            global::DiscardedObjectsHospice* hospice = global::Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
            nativeObject = this.m_pOwnedObject;
            global::Module1.DiscardedObjectsHospice_AddObject(hospice, nativeObject);
          } else {
            // Without a hospice owner, the object is destroyed only if canDeleteUnmanagedObjects
            // allows it. If not, it is simply dropped from this proxy.
            if (Module1.canDeleteUnmanagedObjects()) {
              nativeObject = this.m_pOwnedObject;
              pending = nativeObject;
              if (pending != null) {
                global::Module1.ConduitSize_Destruct(pending);
                global::Module1.ConduitSize_Delete((void*)pending);
              }
            }
          }
        }
        // Nulled on every branch, so repeated calls are no-ops and later access throws
        // InvalidObjectExceptionProxy.
        this.m_pOwnedObject = ((global::ConduitSize*)0);
      }
      return;
    }
    protected unsafe global::ConduitSize* getValidObject() {
      global::ConduitSize* nativeObject = this.m_pOwnedObject;
      if (nativeObject == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 201, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeProxy::getValidObject"), @"Cannot access disposed object of type ConduitSize.");
      } else {
        return (global::ConduitSize*)nativeObject;
      }
    }
    internal unsafe global::ConduitSize* getNativeObjectAsConduitSize() {
      global::ConduitSize* nativeObject = this.getValidObject();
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
