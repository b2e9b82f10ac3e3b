/*
 * Registers one bridge creator for the analytical current calculation server interface in
 * MapOfBridgeCreators. create builds the instance, its private constructor adds it under the
 * interface type, and the static field keeps it referenced.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical {
  internal class IAnalyticalCurrentCalculationServerBridgeCreator : global::InterfaceBridgeCreator {
    private static global::Autodesk.Revit.Proxy.DB.Electrical.IAnalyticalCurrentCalculationServerBridgeCreator s_bridgeCreator;
    /// <summary>
    /// Each call constructs a new creator, and so runs add again with the same type.
    /// </summary>
    public static void create() {
      s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.Electrical.IAnalyticalCurrentCalculationServerBridgeCreator();
    }
    private IAnalyticalCurrentCalculationServerBridgeCreator() {
      global::MapOfBridgeCreators.@add(typeof(IAnalyticalCurrentCalculationServerBase), this);
    }
  }
}
