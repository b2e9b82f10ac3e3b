/*
 * A configuration selection dialog bound to the view model passed in. It closes when the view
 * model raises Close, taking that event's value as the dialog result, and it detaches from the
 * view model whenever it closes.
 */
using CallaRix.Common.UI.ViewInitialization;
using CallaRix.Common.UI.ViewInitialization.ViewInitiliazers;
using CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using CallaRix.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ViewModelBaseForDetails)DataContext).Close -= CloseView;
        }

        /// <summary>
        /// Detaches before closing so a later Close from the view model cannot reach this window.
        /// ViewClosing then detaches again, which is a no-op in C#.
        /// </summary>
        private void CloseView(bool result)
        {
            ((ViewModelBaseForDetails)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
