namespace CallaRix.Revit.FramingExtensions4D
{
    /// <summary>
    /// User settings of the framing tool.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the configuration tree, whatever the tool and host hide.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }
    }
}
