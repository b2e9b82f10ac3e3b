using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// An item of a custom join together with the framing type it is built from.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public CustomJoinItem JoinItemDefinition { get; set; }
        public FramingTypeDefinition TypeDefinition { get; set; }
    }

    /// <summary>
    /// How an item of a custom join is placed.
    /// </summary>
    public class CustomJoinItem
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }

    /// <summary>
    /// Where a rotated item of a custom join takes its depth from.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        AutomaticDepthByJoining
    }
}
