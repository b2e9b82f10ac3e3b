/*
 * Creates and discards one object from each of several libraries, so the runtime loads those
 * assemblies whenever Load runs.
 */
using CallaRix.DataAnalytics;

namespace CallaRix.Wpf.Preload;

public static class Preloader
{
    public static void Load()
    {
        _ = new Extensions.WpfStylesPreload();
        _ = new Styles.WpfStylesPreload();
        _ = new Controls.Preload();
        _ = new Common.Preload();
        _ = new Ac.WpfControls.IntegerUpDown();
        _ = new TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        _ = new HelpWindow.ToolTipModlessWindow.HelpItem();
        _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        // The return value is unused, and the call also loads the analytics assembly.
        TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
