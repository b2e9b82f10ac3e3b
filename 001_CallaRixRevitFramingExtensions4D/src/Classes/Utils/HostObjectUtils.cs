using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class HostObjectUtils
    {
        /// <summary>
        /// The type of the host (its wall, floor or roof type), or null when it has none.
        /// </summary>
        public static ElementType GetHostObjectType(this HostObject host)
        {
            return host.Document.GetElement(host.GetTypeId()) as ElementType;
        }
    }
}
