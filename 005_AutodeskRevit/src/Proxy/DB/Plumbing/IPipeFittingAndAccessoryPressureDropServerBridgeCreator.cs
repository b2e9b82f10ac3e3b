/*
 * Registers one bridge creator for the pipe fitting and accessory pressure-drop server interface.
 * The private constructor adds the instance to MapOfBridgeCreators under that interface type, and
 * create keeps it in the static field.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class IPipeFittingAndAccessoryPressureDropServerBridgeCreator : global::InterfaceBridgeCreator {
    private static global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBridgeCreator s_bridgeCreator;
    /// <summary>
    /// Calling this again constructs a new creator and runs add for the same type again.
    /// </summary>
    public static void create() {
      s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBridgeCreator();
    }
    private IPipeFittingAndAccessoryPressureDropServerBridgeCreator() {
      global::MapOfBridgeCreators.@add(typeof(IPipeFittingAndAccessoryPressureDropServerBase), this);
    }
  }
}
