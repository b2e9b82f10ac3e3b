/*
 * Registers one bridge creator for ICloudExternalServerBase in the shared creator map when
 * create() is called, keeping it referenced in a static field.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ICloudExternalServerBridgeCreator : InterfaceBridgeCreator
    {
        private static ICloudExternalServerBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new ICloudExternalServerBridgeCreator();
        }

        private ICloudExternalServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(ICloudExternalServerBase), this);
        }
    }
}
