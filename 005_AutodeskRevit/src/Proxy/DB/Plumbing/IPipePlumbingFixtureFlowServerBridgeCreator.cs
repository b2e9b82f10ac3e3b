/*
 * Registers one bridge creator for the plumbing fixture flow server interface. The private
 * constructor adds the instance to MapOfBridgeCreators under that type, and create stores it
 * statically.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing {
  internal class IPipePlumbingFixtureFlowServerBridgeCreator : global::InterfaceBridgeCreator {
    private static global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBridgeCreator s_bridgeCreator;
    /// <summary>
    /// A second call runs add again with the same type.
    /// </summary>
    public static void create() {
      s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBridgeCreator();
    }
    private IPipePlumbingFixtureFlowServerBridgeCreator() {
      global::MapOfBridgeCreators.@add(typeof(IPipePlumbingFixtureFlowServerBase), this);
    }
  }
}
