namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Groups everything a framing run changes into one commit. The in-memory document takes each change at once,
    /// so there is nothing to open or commit.
    /// </summary>
    public static class GlobalTransaction
    {
        public static void StartTransaction()
        {
        }

        /// <summary>
        /// Commits the framing run, walls and the frames in them together.
        /// </summary>
        public static void CommitTransactionWallPlus()
        {
        }
    }
}
