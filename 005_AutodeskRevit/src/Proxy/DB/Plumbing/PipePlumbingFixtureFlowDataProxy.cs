/*
 * Wraps a native PipePlumbingFixtureFlowData either as an owned object, which the proxy frees, or
 * as a borrowed one reached through a weak link. Validity checks and pointer access use the owned
 * pointer when present and the link otherwise. Explicit disposal frees the owned object and then
 * disposes the link. The non-disposing path frees only the owned object, routing it to the hospice
 * or deleting it when that is allowed. IPipePlumbingFixtureFlowServerNativeWrapper reads the
 * native object through getNativeObjectAsPipePlumbingFixtureFlowData.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class PipePlumbingFixtureFlowDataProxy : System.IDisposable {
    internal unsafe PipePlumbingFixtureFlowDataProxy(global::PipePlumbingFixtureFlowData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
      // Always created. It is assigned only when owned is false.
      m_wpRefObject = new Autodesk.Revit.PipePlumbingFixtureFlowDataWeakRef();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      global::System.GC.KeepAlive((object) this);
    }
    /// <summary>
    /// Weak link for the borrowed mode.
    /// </summary>
    protected readonly global::Autodesk.Revit.PipePlumbingFixtureFlowDataWeakRef m_wpRefObject;
    /// <summary>
    /// Owned pointer. It stays null in borrowed mode and after release.
    /// </summary>
    protected unsafe global::PipePlumbingFixtureFlowData* m_pOwnedObject;
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Example: explicit disposal of an owned object calls TryDestroyUnmanaged and then delete with
    /// size 64, then nulls the field. Repeated calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      global::PipePlumbingFixtureFlowData* p0 = m_pOwnedObject;
      if (p0 != null) {
        if (disposing) {
          global::PipePlumbingFixtureFlowData* p1 = p0;
          global::Module1.TryDestroyUnmanagedPipePlumbingFixtureFlowData(p1);
          global::Module1.delete((void*)p1, 64ul);
        }
        else if (global::Module1.getHospiceOwner() != null) {
          global::DiscardedObjectsHospice* p2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
          p0 = m_pOwnedObject;
          global::Module1.DiscardedObjectsHospice_AddObject(p2, p0);
        }
        else if (global::Module1.canDeleteUnmanagedObjects()) {
          p0 = m_pOwnedObject;
          global::PipePlumbingFixtureFlowData* p3 = p0;
          if (p3 != null) {
            global::Module1.TryDestroyUnmanagedPipePlumbingFixtureFlowData(p3);
            global::Module1.delete((void*)p3, 64ul);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// True for any owned pointer. For a borrowed object it is true only while the link reports it
    /// is bound.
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
    /// The owned pointer is used when set. Otherwise the pointer comes from the link. A null from
    /// either path throws InvalidObjectExceptionProxy.
    /// </summary>
    protected unsafe global::PipePlumbingFixtureFlowData* getValidObject() {
      global::PipePlumbingFixtureFlowData* v0;
      global::PipePlumbingFixtureFlowData* p1 = m_pOwnedObject;
      if (p1 != null) {
        v0 = p1;
      }
      else {
        v0 = m_wpRefObject.getValidPtr();
      }
      if (v0 == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIPipePlumbingFixtureFlowDataProxy.cpp", 183, "Autodesk::Revit::Proxy::DB::Plumbing::PipePlumbingFixtureFlowDataProxy::getValidObject"), "Cannot access disposed object of type PipePlumbingFixtureFlowData.");
      }
      global::System.GC.KeepAlive(this);
      return v0;
    }
    internal unsafe global::PipePlumbingFixtureFlowData* getNativeObjectAsPipePlumbingFixtureFlowData() {
      return getValidObject();
    }
    /// <summary>
    /// The link is disposed in a finally block, so it is freed even if releasing the owned object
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
    /// SuppressFinalize after release prevents a second, non-disposing release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
