namespace CallaRix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter; its value may itself hold further parameter groups.
    /// </summary>
    public class RuleParameterExtended
    {
        public object ValueObject { get; set; }
    }
}
