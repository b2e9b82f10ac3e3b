namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// Size of the text on a mark.
    /// </summary>
    public enum FontSizeEnumerationType
    {
        Small
    }

    /// <summary>
    /// Where the text sits along a mark.
    /// </summary>
    public enum TextPositioningType
    {
        End
    }

    /// <summary>
    /// Whether the BTL output writes the mark's text.
    /// </summary>
    public enum BtlMarkingTextYesNo
    {
        No
    }

    public enum BtlMarkingVerticalPosition
    {
        Center
    }

    public enum BtlMarkingHorizontalPosition
    {
        Right
    }
}
