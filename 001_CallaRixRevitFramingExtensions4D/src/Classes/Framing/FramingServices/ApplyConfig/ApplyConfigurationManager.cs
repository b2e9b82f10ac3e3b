/*
 * Applies the configuration open in the main window to one framed host that the user picks.
 * OnApply reads the window's current configuration and stops if it is null. Otherwise it refreshes
 * the window's frame model from the active document, hides the window, and frames the host inside
 * a global transaction run by the modeless framing executor. It commits and shows the window again
 * only when framing did not throw. OnFirstTimeShowing publishes the instance through
 * StaticInstance, and the subclasses chain through this constructor but override OnApply.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Common.Excecutors.AppDomainBasedStatic;
using CallaRix.ProgressBar;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using CallaRix.Revit.FramingExtensions4D.Classes.Selection;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;
using CallaRix.Revit.FramingExtensions4D.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;
using CallaRix.Common.UI;
using System.Windows;
using CallaRix.ElementUtils;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices.ApplyConfig
{
    public class ApplyConfigurationManager : ApplyTreeConfigurationManagerBase
    {
        /// <summary>
        /// Assigned only in OnFirstTimeShowing, so it stays null until an instance reaches that
        /// call; each later instance that does overwrites it.
        /// </summary>
        public static ApplyConfigurationManager StaticInstance;

        /// <summary>
        /// The fixed GUID string goes unchanged to the base constructor; every subclass passes
        /// through this constructor and so hands the base the same string.
        /// </summary>
        public ApplyConfigurationManager(MainWindow window, UIApplication uiApp) : base(window, uiApp, "F5EEEFE7-16D4-4503-AC98-C48C9B349EC2")
        {
        }

        protected override void OnApply()
        {
            // Exceptions from the setup steps and from the executor call end in the empty catch
            // blocks below, so OnApply returns normally to its caller.
            try
            {
                var configInfo = GetFramingConfig();

                // A null configuration ends the apply before the window is hidden or any
                // transaction starts.
                if (configInfo == null)
                    return;

                (_window as MainWindow)?.WPF?.UpdateTotalFrameModel(_uiApp.ActiveUIDocument.Document);
                _window?.Hide();

                try
                {
                    // If the executor getter returns null, the null-conditional call skips the
                    // whole framing block.
                    TaskExecutor.GetModellesFramingTaskExecutor()?.Invoke(() =>
                    {
                        GlobalTransaction.StartTransaction();

                        try
                        {
                            SelectionUtils.ClearSelection(_uiApp.ActiveUIDocument);

                            // Only the first host returned is framed; when none comes back, the
                            // transaction below is still committed with nothing framed.
                            var framingHost =
                                FramedHostObjectSelectionManager.GetSelectedFrameHostToFrameOrPrompt(
                                    _uiApp.ActiveUIDocument).FirstOrDefault();
                            if (framingHost != null)
                            {
                                var hostObjectType = framingHost.ParentHost.GetHostObjectType();
                                // The parent host's object type is the lookup key; colorInfo is
                                // null when the window is not a MainWindow.
                                var colorInfo = (_window as MainWindow)?.FrameHostTypesConfig.FindInConfig(hostObjectType);
                                // Configuration entries are picked by frame layer type, and the
                                // source is marked as Frame.
                                var svc = new FilteredFramingService(
                                    _uiApp.ActiveUIDocument,
                                    configInfo, 
                                    ConfigurationPickMode.ByFrameLayerType, 
                                    null, 
                                    ApplyFramingConfigurationSource.Frame);

                                svc.FrameLayers(out var outFrames,
                                    framingHost, 
                                    colorInfo);
                            }
                        }
                        catch
                        {
                            // A framing error goes on to the executor, which rolls back what was
                            // framed so far, and to the host, which reports it; the window is shown
                            // again either way.
                            _window?.Show();
                            throw;
                        }

                        // Reached only when the block above finished, because its catch rethrows.
                        GlobalTransaction.CommitTransactionWallPlus();

                        // The window comes back only after the commit.
                        _window?.Show();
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

        protected override void OnFirstTimeShowing()
        {
            StaticInstance = this;
        }

        public FrameConfigurationInfo GetFramingConfig()
        {
            // The as-cast yields null for a window of another type, and reading
            // CurrentConfiguration then throws; in OnApply that exception lands in the outer
            // catch.
            return (_window as MainWindow).CurrentConfiguration;
        }
    }
}
