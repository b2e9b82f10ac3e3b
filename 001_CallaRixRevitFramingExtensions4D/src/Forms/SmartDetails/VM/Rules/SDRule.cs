namespace CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart-details rule: what is inserted where elements meet.
    /// </summary>
    public class SDRule
    {
    }
}
