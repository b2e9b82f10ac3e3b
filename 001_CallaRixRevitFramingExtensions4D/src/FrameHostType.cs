namespace CallaRix.Revit.FramingExtensions4D
{
    /// <summary>
    /// The kind of host a frame is built in. The names are also the image folder names of the configuration tree.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
