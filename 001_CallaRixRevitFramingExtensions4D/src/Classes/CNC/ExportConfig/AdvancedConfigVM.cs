namespace CallaRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced settings of the CNC export that the CNC tabs are shown for.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
