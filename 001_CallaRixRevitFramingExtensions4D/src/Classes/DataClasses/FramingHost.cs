using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The host element (wall, floor or roof) a frame is built in.
    /// </summary>
    public class FramingHost
    {
        public FramingHost(HostObject parentHost)
        {
            ParentHost = parentHost;
        }

        public HostObject ParentHost { get; }
    }
}
