/*
 * Registers a bridge creator for IStructuralConnectionsProviderBase in MapOfBridgeCreators. The
 * private constructor performs the registration, so create is the only way to run it, and each
 * call puts a new instance in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IStructuralConnectionsProviderBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IStructuralConnectionsProviderBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IStructuralConnectionsProviderBase), this);
        }
        #endregion

        #region Member Functions

        static private IStructuralConnectionsProviderBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IStructuralConnectionsProviderBridgeCreator();
        }
        #endregion

    }
}
