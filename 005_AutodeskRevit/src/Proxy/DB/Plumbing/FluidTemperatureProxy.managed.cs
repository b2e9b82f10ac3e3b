/*
 * Owns one native RbsFluidTemperature, either handed in as a pointer or built from temperature,
 * viscosity and density. getNativeObjectAsRbsFluidTemperature hands the pointer out through
 * getValidObject, which throws once the pointer is gone. ReleaseUnmanagedResources destroys the
 * object during explicit disposal. Otherwise it passes the object to the discarded-objects hospice
 * when a hospice owner exists, or destroys it only if canDeleteUnmanagedObjects allows. In every
 * case the field becomes null, so release happens once.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal partial class FluidTemperatureProxy : System.IDisposable {
    /// <summary>
    /// Owned native object. Null after release.
    /// </summary>
    protected unsafe global::RbsFluidTemperature* m_pOwnedObject;

    /// <summary>
    /// The field is assigned before the check, so a null argument throws with the field still null.
    /// </summary>
    internal unsafe FluidTemperatureProxy(global::RbsFluidTemperature* @object) {
      m_pOwnedObject = @object;
      if (@object == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIRbsFluidTypeProxy.cpp", 154, "Autodesk::Revit::Proxy::DB::Plumbing::FluidTemperatureProxy::FluidTemperatureProxy"), "object");
      }
    }
    internal unsafe FluidTemperatureProxy(double temperature, double viscosity, double density) {
      // The result is not checked here. If it is null, the first getValidObject call throws.
      m_pOwnedObject = global::Module1.RbsFluidTemperature__ctor(temperature, viscosity, density);
      global::System.GC.KeepAlive(this);
    }
    private void OnDispose() {
      ReleaseUnmanagedResources(true);
    }
    private void OnFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Example: when disposing is false and there is no hospice owner, and deletion is not allowed,
    /// the native object is not destroyed but the field is still cleared.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
      global::RbsFluidTemperature* p0 = m_pOwnedObject;
      if (p0 != null) {
        if (disposing) {
          global::RbsFluidTemperature* p1 = p0;
          // This object is released through DelRefCountedFluidTemperature, not through the sized
          // delete that the other proxies here use.
          global::Module1.TryDestroyUnmanagedRbsFluidTemperature(p1);
          global::Module1.DelRefCountedFluidTemperature((void*)p1);
        }
        else if (global::Module1.getHospiceOwner() != null) {
          global::DiscardedObjectsHospice* p2 = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
          p0 = m_pOwnedObject;
          global::Module1.DiscardedObjectsHospice_AddObject(p2, p0);
        }
        else if (global::Module1.canDeleteUnmanagedObjects()) {
          p0 = m_pOwnedObject;
          global::RbsFluidTemperature* p3 = p0;
          if (p3 != null) {
            global::Module1.TryDestroyUnmanagedRbsFluidTemperature(p3);
            global::Module1.DelRefCountedFluidTemperature((void*)p3);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy once release has nulled the field.
    /// </summary>
    protected unsafe global::RbsFluidTemperature* getValidObject() {
      global::RbsFluidTemperature* p0 = m_pOwnedObject;
      if (p0 == null) {
        throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\BuildingSystems\BuildingSystemsDBAPI\gensrc\APIRbsFluidTypeProxy.cpp", 320, "Autodesk::Revit::Proxy::DB::Plumbing::FluidTemperatureProxy::getValidObject"), "Cannot access disposed object of type RbsFluidTemperature.");
      }
      return p0;
    }
    internal unsafe global::RbsFluidTemperature* getNativeObjectAsRbsFluidTemperature() {
      return getValidObject();
    }
    /// <summary>
    /// Both branches pass A_0 straight through as the disposing flag.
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
    /// SuppressFinalize follows the release, so explicit disposal is not followed by a second
    /// release with disposing false.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
