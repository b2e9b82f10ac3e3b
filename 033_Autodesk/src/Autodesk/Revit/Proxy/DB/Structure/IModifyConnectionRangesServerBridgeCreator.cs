/*
 * Registers a bridge creator for IModifyConnectionRangesServerBase in MapOfBridgeCreators. Because
 * the registering constructor is private, create is the only entry point, and every call builds
 * another instance and keeps it in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IModifyConnectionRangesServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IModifyConnectionRangesServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IModifyConnectionRangesServerBase), this);
        }
        #endregion

        #region Member Functions

        static private IModifyConnectionRangesServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IModifyConnectionRangesServerBridgeCreator();
        }
        #endregion

    }
}
