/*
 * Registers a bridge creator for IConnectionTypeChangedServerBase in MapOfBridgeCreators.
 * Registration happens in the private constructor, which only create calls, and each call makes a
 * new instance and keeps it in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IConnectionTypeChangedServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IConnectionTypeChangedServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IConnectionTypeChangedServerBase), this);
        }
        #endregion

        #region Member Functions

        static private IConnectionTypeChangedServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IConnectionTypeChangedServerBridgeCreator();
        }
        #endregion

    }
}
