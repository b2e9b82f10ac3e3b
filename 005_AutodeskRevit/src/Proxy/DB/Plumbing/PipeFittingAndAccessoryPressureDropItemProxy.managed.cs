/*
 * Wraps a native PipeFittingAndAccessoryPressureDropItem as either owned or borrowed, according to
 * the owned flag. An owned item is held in m_pOwnedObject and freed by ReleaseUnmanagedResources.
 * A borrowed item is reached only through a weak link, whose state decides IsValidObject and
 * getValidObject. Explicit disposal frees the owned item and then the link. The non-disposing path
 * releases only the owned item, either through the hospice or by deleting it when that is allowed.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal partial class PipeFittingAndAccessoryPressureDropItemProxy : System.IDisposable {
    internal unsafe PipeFittingAndAccessoryPressureDropItemProxy(global::PipeFittingAndAccessoryPressureDropItem* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      // The weak-link wrapper is always created. It is assigned only for a borrowed item.
      m_wpRefObject = new Autodesk.Revit.PipeFittingAndAccessoryPressureDropItemWeakRef();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      global::System.GC.KeepAlive((object) this);
    }
    /// <summary>
    /// Weak link used only in borrowed mode.
    /// </summary>
    protected readonly global::Autodesk.Revit.PipeFittingAndAccessoryPressureDropItemWeakRef m_wpRefObject;
    /// <summary>
    /// Set only in owned mode. Null after release.
    /// </summary>
    protected unsafe global::PipeFittingAndAccessoryPressureDropItem* m_pOwnedObject;
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Example: explicit disposal of an owned item calls TryDestroyUnmanaged and then delete with
    /// size 40, then clears the field. Any later call finds null and returns.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      global::PipeFittingAndAccessoryPressureDropItem* p0 = m_pOwnedObject;
      if (p0 != null) {
        if (disposing) {
          global::PipeFittingAndAccessoryPressureDropItem* p1 = p0;
          global::Module1.TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropItem(p1);
          global::Module1.delete((void*)p1, 40ul);
        }
        else if (global::Module1.getHospiceOwner() != null) {
          global::DiscardedObjectsHospice* p2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
          p0 = m_pOwnedObject;
          global::Module1.DiscardedObjectsHospice_AddObject(p2, p0);
        }
        else if (global::Module1.canDeleteUnmanagedObjects()) {
          p0 = m_pOwnedObject;
          global::PipeFittingAndAccessoryPressureDropItem* p3 = p0;
          if (p3 != null) {
            global::Module1.TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropItem(p3);
            global::Module1.delete((void*)p3, 40ul);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// An owned item reports true without any native check. A borrowed item is valid as long as its
    /// weak link is still bound.
    /// </summary>
    public unsafe bool IsValidObject {
      [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
      get {
        bool v0;
        if (m_pOwnedObject != null) {
          v0 = true;
        }
        else {
          v0 = m_wpRefObject.isValid();
        }
        global::System.GC.KeepAlive(this);
        return v0;
      }
    }

    /// <summary>
    /// The owned pointer wins whenever it is present. Only when it is null is the link consulted. A
    /// null result from either path throws InvalidObjectExceptionProxy.
    /// </summary>
    protected unsafe global::PipeFittingAndAccessoryPressureDropItem* getValidObject() {
      global::PipeFittingAndAccessoryPressureDropItem* v0;
      global::PipeFittingAndAccessoryPressureDropItem* p1 = m_pOwnedObject;
      if (p1 != null) {
        v0 = p1;
      }
      else {
        v0 = m_wpRefObject.getValidPtr();
      }
      if (v0 == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIPipeFittingAndAccessoryPressureDropDataProxy.cpp", 167, "Autodesk::Revit::Proxy::DB::Plumbing::PipeFittingAndAccessoryPressureDropItemProxy::getValidObject"), "Cannot access disposed object of type PipeFittingAndAccessoryPressureDropItem.");
      }
      global::System.GC.KeepAlive(this);
      return v0;
    }
    internal unsafe global::PipeFittingAndAccessoryPressureDropItem* getNativeObjectAsPipeFittingAndAccessoryPressureDropItem() {
      return getValidObject();
    }
    /// <summary>
    /// The link is disposed in a finally block, so it is released even if freeing the owned item
    /// throws.
    /// </summary>
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        try {
          ReleaseUnmanagedResources(true);
        }
        finally {
          m_wpRefObject.Dispose();
        }
      }
      else {
        ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// SuppressFinalize follows release, so no non-disposing release runs afterwards.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
