/*
 * Registers a bridge creator for ICodeCheckingParameterServerBase with MapOfBridgeCreators. Only
 * the static create method can run the private constructor that registers it, and each call
 * replaces the instance kept in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class ICodeCheckingParameterServerBridgeCreator :
        InterfaceBridgeCreator
    {
        #region Constructors/Destructors

        private ICodeCheckingParameterServerBridgeCreator() :
            base()
        {
            MapOfBridgeCreators.add(typeof(ICodeCheckingParameterServerBase), this);
        }
        #endregion

        #region Member Functions

        static private ICodeCheckingParameterServerBridgeCreator s_bridgeCreator;

        static public void create()
        {
            s_bridgeCreator = new ICodeCheckingParameterServerBridgeCreator();
        }
        #endregion

    }
}
