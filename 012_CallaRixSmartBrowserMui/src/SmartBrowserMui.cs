/*
 * Forwards localized string lookup and control text filling to Localization, passing this assembly
 * with each string lookup.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CallaRix.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// Keeps the body from being inlined into a caller, so GetExecutingAssembly reports this
    /// assembly rather than the caller's.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "") =>
        Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);

    public static void SetControlsText(Control container) =>
        Localization.SetControlsText(container);
}

public class SmartBrowserMuiHack;
