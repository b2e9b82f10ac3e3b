using System.Windows;
using System.Windows.Controls;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace CallaRix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// The framing configuration window. The Apply button stays hidden until a manager shows it.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Shown as chosen: the configuration set before showing; only a later choice is given to the frames.
            Loaded -= OnLoaded;
            listConfigurations.ItemsSource = FramingWindowModel.ReadConfigurations(CurrentConfiguration);
            listConfigurations.SelectedItem = CurrentConfiguration;
            listConfigurations.SelectionChanged += OnConfigurationChosen;
            treeConfiguration.ItemsSource = FramingWindowModel.GetVisibleTreeNodes();
        }

        private void OnConfigurationChosen(object sender, SelectionChangedEventArgs e)
        {
            CurrentConfiguration = (FrameConfigurationInfo)listConfigurations.SelectedItem;
            WPF.GiveToFrames(CurrentConfiguration);
        }

        /// <summary>
        /// The configuration chosen in the window's list; null while none is chosen.
        /// </summary>
        public FrameConfigurationInfo CurrentConfiguration { get; set; }

        public FrameHostTypesConfig FrameHostTypesConfig { get; set; } = new FrameHostTypesConfig();

        public FramingWindowModel WPF { get; } = new FramingWindowModel();
    }
}
