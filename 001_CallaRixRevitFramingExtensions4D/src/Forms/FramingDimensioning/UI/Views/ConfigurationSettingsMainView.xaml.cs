/*
 * A settings dialog bound to a configuration settings view model. Closing through the view model's
 * Close event passes its value on as the dialog result. Closing the window any other way tells the
 * view model to close with false, sets a false result and drops the data context.
 */
using CallaRix.Common.UI.ViewInitialization;
using CallaRix.Common.UI.ViewInitialization.ViewInitiliazers;
using System.Windows;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ViewModels.ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ViewModels.ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// Detaches Close before calling the view model's CloseView(false), so a Close raised by it
        /// cannot re-enter CloseView while the window is already closing.
        /// </summary>
        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Closing -= ViewClosing;
            ((ViewModels.ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ViewModels.ConfigurationSettingsMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing ViewClosing first keeps the Closing handler from replacing this result with
            // false when Close runs.
            Closing -= ViewClosing;
            ((ViewModels.ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
