namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Whether a modeless configuration command is open.
    /// </summary>
    public static class ModlessCommandState
    {
        public static bool Active { get; set; }
    }
}
