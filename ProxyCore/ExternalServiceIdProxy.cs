namespace Autodesk.Revit.Proxy.DB.ExternalService {
    /// <summary>Identifies an external service by its GUID.</summary>
    internal class ExternalServiceIdProxy : GuidEnumProxy {
        internal ExternalServiceIdProxy(System.Guid guid) : base(guid) { }
    }
}
