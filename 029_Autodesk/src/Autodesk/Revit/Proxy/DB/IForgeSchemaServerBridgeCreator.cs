/*
 * Creates a single bridge creator that registers itself in MapOfBridgeCreators under
 * IForgeSchemaServerBase, and keeps it reachable through a static field.
 */
namespace Autodesk.Revit.Proxy.DB
{
  internal class IForgeSchemaServerBridgeCreator : InterfaceBridgeCreator
  {
    private static IForgeSchemaServerBridgeCreator __bridgeCreator;

    public static void create()
    {
      // Each call builds a new instance, and its constructor calls MapOfBridgeCreators.add again.
      IForgeSchemaServerBridgeCreator.__bridgeCreator = new IForgeSchemaServerBridgeCreator();
    }

    private IForgeSchemaServerBridgeCreator()
    {
      MapOfBridgeCreators.add(typeof (IForgeSchemaServerBase), (InterfaceBridgeCreator) this);
    }

    static IForgeSchemaServerBridgeCreator()
    {
    }
  }
}
