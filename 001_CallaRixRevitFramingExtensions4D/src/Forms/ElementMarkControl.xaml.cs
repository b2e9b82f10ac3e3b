/*
 * Shows a MarkConfig's stud mark parameters in a WPF data grid and defines a holder for a Revit
 * project document.
 */
namespace CallaRix.Revit.FramingExtensions4D.Forms;
using CallaRix.Revit.FramingExtensions4D.Classes.Mark;

using System.Windows.Controls;

/// <summary>
/// Interaction logic for ElementMarkControl.xaml
/// </summary>
public partial class ElementMarkControl : UserControl {
    public ElementMarkControl() {
        InitializeComponent();
    }
    /// <summary>
    /// Chains to the parameterless constructor so InitializeComponent creates dataGrid1 before its
    /// ItemsSource is set; a null markConf throws here.
    /// </summary>
    public ElementMarkControl(MarkConfig markConf) : this() {
        dataGrid1.ItemsSource = markConf.StudsMarkParameters;
    }
}
public class WPF_DOC_HACk {

    private Autodesk.Revit.DB.Document _projectDocument;

    public Autodesk.Revit.DB.Document ProjectDocument {
        get { return _projectDocument; }
        set { _projectDocument = value; }
    }

    public WPF_DOC_HACk() { }

    public WPF_DOC_HACk(Autodesk.Revit.DB.Document projectDocument) {
        ProjectDocument = projectDocument;
    }

}
