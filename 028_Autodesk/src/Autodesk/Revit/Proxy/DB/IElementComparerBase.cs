namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// The managed side of the native element comparer; its bridge creator is registered under this type.
    /// </summary>
    internal interface IElementComparerBase : ProxyInterfaceBase {
    }
}
