/*
 * Registers a bridge creator for IFramingProfileServerBase in MapOfBridgeCreators. The private
 * constructor does the registering, so create is the only entry point, and each call builds
 * another instance and stores it in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Steel
{
    internal class IFramingProfileServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IFramingProfileServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IFramingProfileServerBase), this);
        }
        #endregion

        #region Member Functions

        static private IFramingProfileServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IFramingProfileServerBridgeCreator();
        }
        #endregion

    }
}
