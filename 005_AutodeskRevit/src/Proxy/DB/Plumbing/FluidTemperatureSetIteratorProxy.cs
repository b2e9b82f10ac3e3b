/*
 * Owns one native FluidTemperatureSetIterator passed in at construction, which must not be null.
 * getNativeObjectAsFluidTemperatureSetIterator returns it through getValidObject, which throws
 * after release. ReleaseUnmanagedResources destroys the iterator and deletes it with a size of 32
 * when disposing explicitly. When not disposing, it queues the iterator in the discarded-objects
 * hospice if an owner exists, or deletes it only if canDeleteUnmanagedObjects allows. The field is
 * then cleared whichever branch ran.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class FluidTemperatureSetIteratorProxy : System.IDisposable {
    /// <summary>
    /// Owned iterator. Null once released.
    /// </summary>
    protected unsafe global::FluidTemperatureSetIterator* m_pOwnedObject;

    /// <summary>
    /// The field is set before the null check, so on a throwing null argument it simply stays null.
    /// </summary>
    internal unsafe FluidTemperatureSetIteratorProxy(global::FluidTemperatureSetIterator* @object) {
      m_pOwnedObject = @object;
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIRbsFluidTypeProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::Plumbing::FluidTemperatureSetIteratorProxy::FluidTemperatureSetIteratorProxy"), "object");
      }
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// The release runs only when the field is non-null, which makes a second call a no-op.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      global::FluidTemperatureSetIterator* p0 = m_pOwnedObject;
      if (p0 != null) {
        // Explicit disposal destroys the iterator immediately, with no hospice or permission
        // checks.
        if (disposing) {
          global::FluidTemperatureSetIterator* p1 = p0;
          global::Module1.TryDestroyUnmanagedFluidTemperatureSetIterator(p1);
          global::Module1.delete((void*)p1, 32ul);
        }
        else if (global::Module1.getHospiceOwner() != null) {
          global::DiscardedObjectsHospice* p2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
          p0 = m_pOwnedObject;
          global::Module1.DiscardedObjectsHospice_AddObject(p2, p0);
        }
        else if (global::Module1.canDeleteUnmanagedObjects()) {
          p0 = m_pOwnedObject;
          global::FluidTemperatureSetIterator* p3 = p0;
          if (p3 != null) {
            global::Module1.TryDestroyUnmanagedFluidTemperatureSetIterator(p3);
            global::Module1.delete((void*)p3, 32ul);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy when the field is null, meaning after disposal or after a
    /// null construction attempt.
    /// </summary>
    protected unsafe global::FluidTemperatureSetIterator* getValidObject() {
      global::FluidTemperatureSetIterator* p0 = m_pOwnedObject;
      if (p0 == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIRbsFluidTypeProxy.cpp", 138, "Autodesk::Revit::Proxy::DB::Plumbing::FluidTemperatureSetIteratorProxy::getValidObject"), "Cannot access disposed object of type FluidTemperatureSetIterator.");
      }
      return p0;
    }
    internal unsafe global::FluidTemperatureSetIterator* getNativeObjectAsFluidTemperatureSetIterator() {
      return getValidObject();
    }
    /// <summary>
    /// Either value of A_0 goes straight through as the disposing flag.
    /// </summary>
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
      if (A_0) {
        ReleaseUnmanagedResources(true);
      }
      else {
        ReleaseUnmanagedResources(false);
      }
    }
    /// <summary>
    /// SuppressFinalize after release keeps explicit disposal from being followed by a
    /// non-disposing release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
