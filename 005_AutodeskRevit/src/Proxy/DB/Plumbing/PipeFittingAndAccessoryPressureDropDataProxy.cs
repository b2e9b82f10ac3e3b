/*
 * Wraps a native PipeFittingAndAccessoryPressureDropData in one of two modes chosen by the owned
 * flag. Owned mode keeps the pointer in m_pOwnedObject and frees it. Borrowed mode keeps only a
 * weak link in m_wpRefObject. IsValidObject and getValidObject look at the owned pointer first and
 * fall back to the link, so a borrowed object stops being usable once the link reports it gone.
 * Explicit disposal frees an owned object and then disposes the link. The non-disposing path
 * releases only the owned object and leaves the link alone.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class PipeFittingAndAccessoryPressureDropDataProxy : System.IDisposable {
    internal unsafe PipeFittingAndAccessoryPressureDropDataProxy(global::PipeFittingAndAccessoryPressureDropData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      // The link wrapper is created in both modes. In owned mode it is never assigned.
      m_wpRefObject = new Autodesk.Revit.PipeFittingAndAccessoryPressureDropDataWeakRef();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      global::System.GC.KeepAlive((object) this);
    }
    /// <summary>
    /// Weak link used only in borrowed mode. It is disposed during explicit disposal.
    /// </summary>
    protected readonly global::Autodesk.Revit.PipeFittingAndAccessoryPressureDropDataWeakRef m_wpRefObject;
    /// <summary>
    /// Non-null only in owned mode, and only until release.
    /// </summary>
    protected unsafe global::PipeFittingAndAccessoryPressureDropData* m_pOwnedObject;
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Example: an owned proxy disposed explicitly calls TryDestroyUnmanaged and then delete with
    /// size 56. After that the field is null, so later calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      global::PipeFittingAndAccessoryPressureDropData* p0 = m_pOwnedObject;
      if (p0 != null) {
        if (disposing) {
          global::PipeFittingAndAccessoryPressureDropData* p1 = p0;
          global::Module1.TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropData(p1);
          global::Module1.delete((void*)p1, 56ul);
        }
        else if (global::Module1.getHospiceOwner() != null) {
          global::DiscardedObjectsHospice* p2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
          p0 = m_pOwnedObject;
          global::Module1.DiscardedObjectsHospice_AddObject(p2, p0);
        }
        else if (global::Module1.canDeleteUnmanagedObjects()) {
          p0 = m_pOwnedObject;
          global::PipeFittingAndAccessoryPressureDropData* p3 = p0;
          if (p3 != null) {
            global::Module1.TryDestroyUnmanagedPipeFittingAndAccessoryPressureDropData(p3);
            global::Module1.delete((void*)p3, 56ul);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// An owned pointer counts as valid without any check on the native side. A borrowed one is
    /// valid only while its link reports it is bound.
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
    /// Example: for a borrowed proxy whose link resolves to null, v0 is null and
    /// InvalidObjectExceptionProxy is thrown. An owned proxy returns its pointer without touching
    /// the link.
    /// </summary>
    protected unsafe global::PipeFittingAndAccessoryPressureDropData* getValidObject() {
      global::PipeFittingAndAccessoryPressureDropData* v0;
      global::PipeFittingAndAccessoryPressureDropData* p1 = m_pOwnedObject;
      if (p1 != null) {
        v0 = p1;
      }
      else {
        v0 = m_wpRefObject.getValidPtr();
      }
      if (v0 == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIPipeFittingAndAccessoryPressureDropDataProxy.cpp", 357, "Autodesk::Revit::Proxy::DB::Plumbing::PipeFittingAndAccessoryPressureDropDataProxy::getValidObject"), "Cannot access disposed object of type PipeFittingAndAccessoryPressureDropData.");
      }
      global::System.GC.KeepAlive(this);
      return v0;
    }
    internal unsafe global::PipeFittingAndAccessoryPressureDropData* getNativeObjectAsPipeFittingAndAccessoryPressureDropData() {
      return getValidObject();
    }
    /// <summary>
    /// The link is disposed in a finally block, so its block is freed even if destroying the owned
    /// object throws.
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
    /// SuppressFinalize after the release prevents a later non-disposing release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
