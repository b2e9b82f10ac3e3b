/*
 * Calling create builds an instance, and the constructor registers it in MapOfBridgeCreators under
 * typeof(IRebarUpdateServerBase); the static field keeps the latest one.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class IRebarUpdateServerBridgeCreator : InterfaceBridgeCreator
	{
		private static IRebarUpdateServerBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IRebarUpdateServerBridgeCreator();
		}

		private IRebarUpdateServerBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IRebarUpdateServerBase), this);
		}
	}
}
