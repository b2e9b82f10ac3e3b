/*
 * Copies the settings of the first frame in a given list onto every frame in that list and
 * rebuilds each one. The work runs both from the window's OK button, hooked in the constructor,
 * and from OnApply, which hides the window around the update. Both paths go through the modeless
 * framing executor. RunUpdate converts the first frame to default-frame XML once, then for each
 * frame writes those defaults, runs a FramingUpdater and regenerates the document, showing an
 * n/total progress status.
 */
using System.Collections.Generic;
using CallaRix.Common.Excecutors.AppDomainBasedStatic;
using CallaRix.ElementUtils;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Autodesk.Revit.UI;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
	public class ModifyFrameApplyManager : ApplyConfigurationManager
    {
		/// <summary>
		/// Shared by the OK handler and OnApply; an empty list makes both return before any work is
		/// done.
		/// </summary>
		private readonly List<TotalFrame> _framesToUpdate;

	    public ModifyFrameApplyManager(MainWindow window, UIApplication uiApp, List<TotalFrame> framesToUpdate) : base(window, uiApp)
	    {
			_framesToUpdate = framesToUpdate;

            // The handler is added to the OK button, so a click runs RunUpdate in addition to
            // anything else the window does on OK.
            window.buttonOk.Click += ButtonOkOnClick;
        }

        private void ButtonOkOnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Unlike OnApply, this path neither hides nor shows the window, and any error from the
            // update is caught inside the executed action.
            TaskExecutor.GetModellesFramingTaskExecutor()?.Invoke(() =>
            {
                try
                {
                    if (_framesToUpdate.Count == 0)
                        return;

					RunUpdate();
				}
                catch
                {
                    // ignored
                }
            });
        }

        protected override void OnApply()
        {
            try
            { 
                if (_framesToUpdate.Count == 0)
					return;

                (_window as MainWindow)?.WPF?.UpdateTotalFrameModel(_uiApp.ActiveUIDocument.Document);
                _window?.Hide();

                try
                {
                    TaskExecutor.GetModellesFramingTaskExecutor()?.Invoke(() =>
                    {
                        try
                        {
                            RunUpdate();
                        }
                        finally
                        {
                            // The finally shows the window again even when RunUpdate throws; the
                            // exception itself still goes on to the executor.
                            _window.Show();
                        }
                    });
                }
                catch 
                {
                }
            }
            catch 
            {
            }
        }
		
		private void RunUpdate()
		{
	        // Index 0 needs a non-empty list, which both callers check first. Every frame receives
	        // the first frame's settings: with frames A, B and C, the XML taken from A is written
	        // onto A, B and C.
	        var firstFrame = _framesToUpdate[0];
	        var defFrameConfig = TotalWallFrameToDefaultFrameInfoUtils.ConvertToXml(firstFrame);
	        var frameNumber = 1;
	        var allFrameToUpdate = _framesToUpdate.Count;
	        FramingUpdater.StartProgress(true, "", true);

	        try
	        {
		        foreach (var frame in _framesToUpdate)
		        {
					// Post-increment starts the count at 1, so three frames show "1/3", "2/3",
					// "3/3".
					ProgressBar.Progress.SetStatus($"{frameNumber++}/{allFrameToUpdate}");
					FrameDefaultUtilities.SetDefaultSettingsToFrame(_uiApp.ActiveUIDocument.Document, frame,
				        frame.FramingHost.ParentHost, defFrameConfig, false);

					var fu = new FramingUpdater(frame.FramingHost, frame) { IsApplyManagerUpdater = true };
		            fu.UpdateFrame(frame, false);

					_uiApp.ActiveUIDocument.Document.RegenerateDocument();
		        }
	        }
	        finally
	        {
		        // Hidden also when a frame update throws, so the bar never stays up.
		        if (ProgressBar.Progress.IsShown)
			        ProgressBar.Progress.Hide(true);
	        }
        }
    }
}
