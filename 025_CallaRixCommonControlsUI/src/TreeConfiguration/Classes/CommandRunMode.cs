namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Represents the execution mode for a command.
    /// </summary>
    public enum CommandRunMode
    {
        /// <summary>
        /// Zero is the enum default, so an unset mode means Default.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Explicit values keep any stored numeric modes meaning the same.
        /// </summary>
        Modal = 1,
        Modeless = 2
    }
}
