/*
 * Registers a bridge creator for ICustomFieldServerBase: create() builds an instance, its
 * constructor adds itself to MapOfBridgeCreators, and the static field keeps a reference to the
 * newest one.
 */
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Bridge creator for ICustomFieldServer.
    /// </summary>
    internal class ICustomFieldServerBridgeCreator : global::InterfaceBridgeCreator
    {
      private static ICustomFieldServerBridgeCreator s_bridgeCreator;

      public static void create()
      {
        s_bridgeCreator = new ICustomFieldServerBridgeCreator();
      }

      private ICustomFieldServerBridgeCreator()
      {
        global::MapOfBridgeCreators.add(typeof(global::ICustomFieldServerBase), (global::InterfaceBridgeCreator)this);
      }
    }
}
