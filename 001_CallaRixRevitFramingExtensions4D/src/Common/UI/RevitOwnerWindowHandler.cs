using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace CallaRix.Common.UI
{
    /// <summary>
    /// Makes a window a child of the host program's main window, so it stays in front of it.
    /// </summary>
    public static class RevitOwnerWindowHandler
    {
        public static void SetOwner(Window window)
        {
            new WindowInteropHelper(window).Owner = Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
