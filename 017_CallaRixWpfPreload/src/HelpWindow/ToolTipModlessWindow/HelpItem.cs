namespace CallaRix.Wpf.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// One entry of the modeless tooltip help window; the preloader creates one to load its library.
/// </summary>
public class HelpItem
{
}
