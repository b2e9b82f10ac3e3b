// Stand-in for the outside framing UI library: the frame colours configured per host type.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class FrameHostTypesConfig
    {
        public List<FrameHostTypeColorInfo> Items { get; } = new List<FrameHostTypeColorInfo>();

        /// <summary>The entry for the host type's name, or null when the host type has none.</summary>
        public FrameHostTypeColorInfo FindInConfig(ElementType hostType)
        {
            return hostType == null ? null : Items.FirstOrDefault(item => item.HostTypeName == hostType.Name);
        }
    }
}
