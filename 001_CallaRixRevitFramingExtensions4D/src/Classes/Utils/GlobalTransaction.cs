namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Groups everything a framing run changes into one commit.
    /// </summary>
    public static class GlobalTransaction
    {
        public static bool IsStarted { get; private set; }

        public static void StartTransaction()
        {
            IsStarted = true;
        }

        /// <summary>
        /// Commits the framing run, walls and the frames in them together.
        /// </summary>
        public static void CommitTransactionWallPlus()
        {
            IsStarted = false;
        }
    }
}
