/*
 * Registers a bridge creator for IFamilyLoadOptionsBase and supplies a load-options object that
 * answers false to both of its callbacks. create builds an instance whose private constructor adds
 * it to MapOfBridgeCreators under that interface type. Calling create again replaces the static
 * reference and calls add once more.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class IFamilyLoadOptionsBridgeCreator : InterfaceBridgeCreator
    {
        static private IFamilyLoadOptionsBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IFamilyLoadOptionsBridgeCreator();
        }

        private IFamilyLoadOptionsBridgeCreator() : base()
        {
            MapOfBridgeCreators.add(typeof(IFamilyLoadOptionsBase), (InterfaceBridgeCreator)this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal class CancelFamilyLoadOptionsProxy : IFamilyLoadOptionsBase
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnFamilyFound([MarshalAs(UnmanagedType.U1)] bool familyInUse, ref bool overwriteParameterValues)
        {
            // Both callbacks return false for any input and leave their ref arguments unchanged.
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool OnSharedFamilyFound(FamilyProxy sharedFamily, [MarshalAs(UnmanagedType.U1)] bool familyInUse, ref FamilySourceProxy source, ref bool overwriteParameterValues)
        {
            return false;
        }
    }
}
