namespace CallaRix.ProgressBar
{
    /// <summary>
    /// The progress shown while frames are built: a title and the current status text.
    /// </summary>
    public static class Progress
    {
        public static bool IsShown { get; private set; }

        public static string Title { get; private set; }

        public static string Status { get; private set; }

        public static bool CanCancel { get; private set; }

        public static void Show(string title, bool canCancel)
        {
            Title = title;
            CanCancel = canCancel;
            Status = "";
            IsShown = true;
        }

        public static void SetStatus(string status)
        {
            Status = status;
        }

        /// <summary>
        /// Hides the progress; clearStatus also forgets the last status text.
        /// </summary>
        public static void Hide(bool clearStatus)
        {
            IsShown = false;
            if (clearStatus)
                Status = "";
        }
    }
}
