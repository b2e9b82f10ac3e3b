namespace CallaRix.ProgressBar
{
    /// <summary>
    /// The progress shown while frames are built. No progress window is drawn here; only whether it is shown is kept.
    /// </summary>
    public static class Progress
    {
        public static bool IsShown { get; private set; }

        public static void Show(string title, bool canCancel)
        {
            IsShown = true;
        }

        public static void SetStatus(string status)
        {
        }

        public static void Hide(bool clearStatus)
        {
            IsShown = false;
        }
    }
}
