/*
 * Registers a bridge creator for IHoleDefinitionServerBase in MapOfBridgeCreators. The constructor
 * is private and does the registration, so create is the way in, and every call stores a fresh
 * instance in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IHoleDefinitionServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IHoleDefinitionServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IHoleDefinitionServerBase), this);
        }
        #endregion

        #region Member Functions

        static private IHoleDefinitionServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IHoleDefinitionServerBridgeCreator();
        }
        #endregion

    }
}
