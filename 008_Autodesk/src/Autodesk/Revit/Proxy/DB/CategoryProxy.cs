/*
 * Reads the category's id from its native category and returns it wrapped in a new ElementIdProxy.
 */
namespace Autodesk.Revit.Proxy.DB;

internal partial class CategoryProxy
{
    /// <summary>
    /// The category's element id.
    /// </summary>
    public unsafe ElementIdProxy Id
    {
        get
        {
            ElementIdProxy id = new ElementIdProxy(*Module1.GetCategoryId(getNativeObjectAsCategory()));
            // Keeps this proxy reachable until the native read ends, so it cannot be finalized
            // mid-call.
            System.GC.KeepAlive(this);
            return id;
        }
    }
}
