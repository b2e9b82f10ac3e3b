/*
 * Registers one bridge creator for the duct fitting and accessory pressure-drop server interface.
 * The private constructor adds the instance to MapOfBridgeCreators under that interface type, and
 * create keeps it in the static field.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  internal class IDuctFittingAndAccessoryPressureDropServerBridgeCreator : global::InterfaceBridgeCreator {
    private static global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBridgeCreator s_bridgeCreator;
    /// <summary>
    /// A repeated call builds another creator, which calls add again for the same type.
    /// </summary>
    public static void create() {
      s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBridgeCreator();
    }
    private IDuctFittingAndAccessoryPressureDropServerBridgeCreator() {
      global::MapOfBridgeCreators.@add(typeof(IDuctFittingAndAccessoryPressureDropServerBase), this);
    }
  }
}
