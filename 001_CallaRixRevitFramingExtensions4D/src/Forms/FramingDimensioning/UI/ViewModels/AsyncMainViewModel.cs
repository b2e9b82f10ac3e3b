namespace CallaRix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The data context of the collapsable main window.
    /// </summary>
    public class AsyncMainViewModel
    {
    }
}
