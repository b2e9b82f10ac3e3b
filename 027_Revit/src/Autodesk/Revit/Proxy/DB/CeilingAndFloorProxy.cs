/*
 * CeilingAndFloorProxy adds no state to HostObjectProxy: its constructors cast the native pointer
 * to HostObj, and Dispose forwards A_0 to the base, so both branches behave the same.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class CeilingAndFloorProxy : HostObjectProxy
    {
        internal CeilingAndFloorProxy()
        {
        }

        internal unsafe CeilingAndFloorProxy(CeilingAndFloor* @object, bool owned) : base((HostObj*)@object, owned)
        {
        }

        internal unsafe CeilingAndFloorProxy(CeilingAndFloor* @object) : base((HostObj*)@object)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
