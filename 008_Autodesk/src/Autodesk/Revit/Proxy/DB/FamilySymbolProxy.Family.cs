/*
 * Gives a family symbol proxy access to its owning family by asking the native symbol for its
 * family and wrapping that in a FamilyProxy.
 */
namespace Autodesk.Revit.Proxy.DB;

internal partial class FamilySymbolProxy
{
    internal unsafe global::FamilySymbol* getNativeObjectAsFamilySymbol()
    {
        return (global::FamilySymbol*)getNativeObjectAsElementType();
    }

    /// <summary>
    /// The family this symbol belongs to.
    /// </summary>
    public unsafe FamilyProxy Family
    {
        get
        {
            FamilyProxy family = null;
            // family starts null; the conversion fills it through the ref parameter from the
            // native family pointer.
            Module1.ConvertFamilyToProxy(Module1.GetSymbolFamily(getNativeObjectAsFamilySymbol()), ref family);
            System.GC.KeepAlive(this);
            return family;
        }
    }
}
