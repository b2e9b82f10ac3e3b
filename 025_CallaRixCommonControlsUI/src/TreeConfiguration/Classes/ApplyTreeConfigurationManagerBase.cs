using System.Windows;
using System.Windows.Controls.Primitives;
using Autodesk.Revit.UI;

namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Base of the handlers that apply the configuration chosen in a configuration tree window to the model.
    /// </summary>
    public abstract class ApplyTreeConfigurationManagerBase
    {
        protected readonly Window _window;
        protected readonly UIApplication _uiApp;

        protected ApplyTreeConfigurationManagerBase(Window window, UIApplication uiApp, string commandId)
        {
            _window = window;
            _uiApp = uiApp;

            // The window's Apply button runs OnApply; OnFirstTimeShowing runs once, when the window is first shown.
            if (window?.FindName("buttonApply") is ButtonBase applyButton)
            {
                applyButton.Visibility = Visibility.Visible;
                applyButton.Click += (sender, args) => OnApply();
            }
            if (window != null)
                window.Loaded += OnWindowLoaded;
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            _window.Loaded -= OnWindowLoaded;
            OnFirstTimeShowing();
        }

        /// <summary>
        /// Applies the chosen configuration; the base does nothing.
        /// </summary>
        protected virtual void OnApply()
        {
        }

        /// <summary>
        /// Runs when the window is shown for the first time; the base does nothing.
        /// </summary>
        protected virtual void OnFirstTimeShowing()
        {
        }
    }
}
