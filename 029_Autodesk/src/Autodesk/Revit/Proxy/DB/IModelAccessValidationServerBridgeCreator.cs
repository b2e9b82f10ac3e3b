/*
 * Calling create() builds a creator whose constructor adds it to MapOfBridgeCreators keyed by
 * IModelAccessValidationServerBase; the static field holds the newest.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class IModelAccessValidationServerBridgeCreator
      : global::InterfaceBridgeCreator
    {
        private static IModelAccessValidationServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IModelAccessValidationServerBridgeCreator();
        }

        private IModelAccessValidationServerBridgeCreator()
        {
            global::MapOfBridgeCreators.add(typeof(IModelAccessValidationServerBase), this);
        }
    }
}
