using System.Windows;

namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Shows a configuration window the way its command runs.
    /// </summary>
    public class RunModeManager
    {
        /// <summary>
        /// Shows the window modeless, so the user can keep working in the model while it is open; a modeless
        /// window gives no dialog result, so the result is null.
        /// </summary>
        public bool? ShowOpening(Window window)
        {
            window.Show();
            return null;
        }
    }
}
