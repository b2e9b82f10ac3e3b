namespace Autodesk.Revit.Proxy.DB;

internal partial class FamilyProxy
{
    internal unsafe global::Family* getNativeObjectAsFamily()
    {
        return (global::Family*)getNativeObjectAsElement();
    }

    /// <summary>
    /// Sets the id of the family's category on the native family.
    /// </summary>
    internal unsafe ElementIdProxy FamilyCategoryId
    {
        set
        {
            global::ElementId id;
            Module1.ConvertElementIdProxyToNative(value, &id, new ManagedProxyToNativeParameter("value", ManagedProxyToNativeOption.AllowNull));
            Module1.SetFamilyCategoryId(getNativeObjectAsFamily(), &id);
            System.GC.KeepAlive(this);
        }
    }
}
