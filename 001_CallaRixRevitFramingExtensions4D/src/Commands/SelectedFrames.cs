using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using CallaRix.Revit.FramingExtensions4D.Classes.Selection;
using CallaRix.Revit.FramingExtensions4D.Forms;

namespace CallaRix.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// The frames the modify commands work on: those of the selected hosts, or of the picked ones when none
    /// is selected.
    /// </summary>
    internal static class SelectedFrames
    {
        /// <summary>
        /// A selected host without a stored frame configuration has no frame and is left out.
        /// </summary>
        public static List<TotalFrame> Get(UIDocument uiDoc, MainWindow window)
        {
            var hostIds = FramedHostObjectSelectionManager.GetSelectedFrameHostToFrameOrPrompt(uiDoc)
                .Select(host => host.ParentHost.Id)
                .ToList();

            window.WPF.UpdateTotalFrameModel(uiDoc.Document);
            var frames = window.WPF.TotalFrames.Where(frame => hostIds.Contains(frame.FramingHost.ParentHost.Id)).ToList();

            // The window shows the first frame's configuration as the chosen one and gives another chosen one to them.
            window.CurrentConfiguration = frames.FirstOrDefault()?.Configuration;
            window.WPF.FramesToModify = frames;
            return frames;
        }

        /// <summary>
        /// Brings the frames up to date with their settings, once the dialog has changed them.
        /// </summary>
        public static void Update(List<TotalFrame> frames)
        {
            foreach (var frame in frames)
                new FramingUpdater(frame.FramingHost, frame).UpdateFrame(frame, true);
        }
    }
}
