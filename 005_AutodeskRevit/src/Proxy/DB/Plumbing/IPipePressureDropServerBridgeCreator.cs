/*
 * create builds one instance, whose constructor registers it in MapOfBridgeCreators under the
 * IPipePressureDropServerBase type; s_bridgeCreator keeps that instance referenced.
 */
using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal class IPipePressureDropServerBridgeCreator : InterfaceBridgeCreator
  {
    static IPipePressureDropServerBridgeCreator s_bridgeCreator;
    public static void create()
    {
      s_bridgeCreator = new IPipePressureDropServerBridgeCreator();
    }
    IPipePressureDropServerBridgeCreator()
    {
      MapOfBridgeCreators.add(typeof(IPipePressureDropServerBase), this);
    }
  }
}
