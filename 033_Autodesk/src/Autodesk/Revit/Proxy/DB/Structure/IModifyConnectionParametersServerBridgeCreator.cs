/*
 * Registers a bridge creator for IModifyConnectionParametersServerBase in MapOfBridgeCreators. The
 * private constructor registers the instance and only create calls it, and each call stores the
 * newest instance in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class IModifyConnectionParametersServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private IModifyConnectionParametersServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(IModifyConnectionParametersServerBase), this);
        }
        #endregion

        #region Member Functions

        static private IModifyConnectionParametersServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new IModifyConnectionParametersServerBridgeCreator();
        }
        #endregion

    }
}
