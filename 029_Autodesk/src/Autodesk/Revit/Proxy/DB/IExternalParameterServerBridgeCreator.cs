/*
 * Each create() call builds a creator that registers itself in MapOfBridgeCreators under
 * IExternalParameterServerBase; the static field keeps the latest one referenced.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class IExternalParameterServerBridgeCreator
      : global::InterfaceBridgeCreator
    {
        private static IExternalParameterServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IExternalParameterServerBridgeCreator();
        }

        private IExternalParameterServerBridgeCreator()
        {
            global::MapOfBridgeCreators.add(typeof(IExternalParameterServerBase), this);
        }
    }
}
