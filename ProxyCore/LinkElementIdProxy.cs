namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// An element of the host document or of a linked one, held by value: a host element has an invalid link
    /// instance id.
    /// </summary>
    internal class LinkElementIdProxy {
        internal LinkElementIdProxy(ElementIdProxy hostElementId, ElementIdProxy linkInstanceId, ElementIdProxy linkedElementId) {
            HostElementId = hostElementId;
            LinkInstanceId = linkInstanceId;
            LinkedElementId = linkedElementId;
        }

        internal ElementIdProxy HostElementId { get; }
        internal ElementIdProxy LinkInstanceId { get; }
        internal ElementIdProxy LinkedElementId { get; }
    }
}
