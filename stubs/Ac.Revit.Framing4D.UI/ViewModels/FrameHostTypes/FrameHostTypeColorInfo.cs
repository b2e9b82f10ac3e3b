// Stand-in for the outside framing UI library: the colour configured for the frames of one host type.
namespace Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes
{
    public class FrameHostTypeColorInfo
    {
        public string HostTypeName { get; set; }
    }
}
