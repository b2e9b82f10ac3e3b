using System.Windows;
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
        }

        /// <summary>
        /// The configuration chosen in the tree; null while none is chosen.
        /// </summary>
        public FrameConfigurationInfo CurrentConfiguration { get; set; }

        public FrameHostTypesConfig FrameHostTypesConfig { get; set; } = new FrameHostTypesConfig();

        public FramingWindowModel WPF { get; } = new FramingWindowModel();
    }
}
