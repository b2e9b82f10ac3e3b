namespace CallaRix.Revit.FramingExtensions4D
{
    /// <summary>
    /// Fixed parameters of the framing tool: the product variant, the configuration folder prefix and the names of the
    /// beam parameters the tool writes.
    /// </summary>
    public static class GLOBAL_PARAMETERS
    {
        public static bool IsTruss { get; set; }

        public static string CONF_PREFIX { get; set; } = "Default";

        public static string GetBeamLenghthenStartParameterName() => "Lengthen Start";

        public static string GetBeamLenghthenEndParameterName() => "Lengthen End";
    }
}
