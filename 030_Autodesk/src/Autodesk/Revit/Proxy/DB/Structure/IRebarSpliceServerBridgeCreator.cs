/*
 * Calling create builds an instance, and the constructor registers it in MapOfBridgeCreators under
 * typeof(IRebarSpliceServerBase); the static field keeps the latest one.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal class IRebarSpliceServerBridgeCreator : InterfaceBridgeCreator
	{
		private static IRebarSpliceServerBridgeCreator s_bridgeCreator;

		public static void create()
		{
			s_bridgeCreator = new IRebarSpliceServerBridgeCreator();
		}

		private IRebarSpliceServerBridgeCreator()
		{
			MapOfBridgeCreators.add(typeof(IRebarSpliceServerBase), this);
		}
	}
}
