/*
 * A dimension configuration dialog whose view model is loaded once the window has loaded. OK and
 * Cancel ask the view model to close with true or false, and the window closes when the view model
 * raises Close, taking that value as the dialog result. Closing it another way reports false to
 * the view model, sets a false result and clears the data context.
 */
using CallaRix.Common.UI.ViewInitialization;
using CallaRix.Common.UI.ViewInitialization.ViewInitiliazers;
using CallaRix.Wpf.Preload;
using System.Windows;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(ViewModels.DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(ViewModels.DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Detached first, together with Close, so a Close raised by the view model's
            // CloseView(false) does not re-enter CloseView during closing.
            Closing -= ViewClosing;
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing ViewClosing first keeps the Closing handler from overwriting this result
            // with false.
            Closing -= ViewClosing;
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        /// <summary>
        /// Does not close the window itself; the result becomes DialogResult only when the view
        /// model raises Close.
        /// </summary>
        private void OkClick(object sender, RoutedEventArgs e)
        {
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).CloseView(true);
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        }

        /// <summary>
        /// Detaches itself so the view model's Load runs only on the first Loaded event.
        /// </summary>
        private void Load(object sender, System.EventArgs args)
        {
            Loaded -= Load;
            ((ViewModels.DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
