using Autodesk.Revit.DB.Structure;

namespace CallaRix.Revit.FramingExtensions4D
{
    /// <summary>
    /// State of the running framing tool: the kind of host being framed and the material the tool frames with.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public const string CommonSettingFolderName = "Common Settings";

        public static FrameHostType FRAME_HOST_TYPE { get; set; } = FrameHostType.WallFrame;

        public static StructuralMaterialType TOOL_MATERIAL { get; set; } = StructuralMaterialType.Wood;

        public static bool IsSteelTool() => TOOL_MATERIAL == StructuralMaterialType.Steel;

        public static bool IsConcreteTool() => TOOL_MATERIAL == StructuralMaterialType.Concrete;

        public static bool IsRoof() => FRAME_HOST_TYPE == FrameHostType.RoofFrame;

        /// <summary>
        /// The host name shown in captions: "Wall", "Floor" or "Roof".
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFrame:
                    return "Floor";
                case FrameHostType.RoofFrame:
                    return "Roof";
                default:
                    return "Wall";
            }
        }
    }
}
