using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.View
{
    /// <summary>
    /// Window editing the filter rows of its data context (a FilteringBy3ViewModel); OK closes it with true.
    /// </summary>
    public class ThreeFilterWindow : Window
    {
        public ThreeFilterWindow()
        {
            var rulesGrid = new DataGrid { AutoGenerateColumns = true, CanUserAddRows = true };
            rulesGrid.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("Rules"));
            var okButton = new Button { Content = "OK", IsDefault = true };
            okButton.Click += (sender, args) => DialogResult = true;

            var panel = new DockPanel();
            DockPanel.SetDock(okButton, Dock.Bottom);
            panel.Children.Add(okButton);
            panel.Children.Add(rulesGrid);
            Content = panel;
            Width = 500;
            Height = 300;
        }
    }
}
