/*
 * Registers one bridge creator for the duct pressure-drop server interface. The private
 * constructor adds the instance to MapOfBridgeCreators under that type, and create stores it in
 * the static field.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical {
  internal class IDuctPressureDropServerBridgeCreator : global::InterfaceBridgeCreator {
    private static global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBridgeCreator s_bridgeCreator;
    /// <summary>
    /// Each call adds another instance under the same type.
    /// </summary>
    public static void create() {
      s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBridgeCreator();
    }
    private IDuctPressureDropServerBridgeCreator() {
      global::MapOfBridgeCreators.@add(typeof(IDuctPressureDropServerBase), this);
    }
  }
}
