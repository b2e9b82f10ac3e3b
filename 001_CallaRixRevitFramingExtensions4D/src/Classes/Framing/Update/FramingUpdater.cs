using CallaRix.ElementUtils;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Brings a frame up to date with its settings and stores them on its host.
    /// </summary>
    public class FramingUpdater
    {
        private readonly FramingHost _framingHost;
        private readonly TotalFrame _frame;

        public FramingUpdater(FramingHost framingHost, TotalFrame frame)
        {
            _framingHost = framingHost;
            _frame = frame;
        }

        /// <summary>
        /// Set when an apply manager runs the update; the manager then shows the progress itself.
        /// </summary>
        public bool IsApplyManagerUpdater { get; set; }

        public static void StartProgress(bool show, string title, bool canCancel)
        {
            if (show)
                ProgressBar.Progress.Show(title, canCancel);
        }

        public void UpdateFrame(TotalFrame frame, bool regenerate)
        {
            if (!IsApplyManagerUpdater)
                StartProgress(true, "", false);

            _framingHost.ParentHost
                .LookupParameter(TotalFrame.ConfigurationParameterName)
                ?.Set(TotalWallFrameToDefaultFrameInfoUtils.ConvertToXml(frame));

            if (regenerate)
                _framingHost.ParentHost.Document.RegenerateDocument();

            if (!IsApplyManagerUpdater)
                ProgressBar.Progress.Hide(true);
        }
    }
}
