using CallaRix.Revit.FramingExtensions4D.Forms.RP;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

/// <summary>
/// One block row of a configuration; rows after the first are numbered 2, 3, ...
/// </summary>
public class NoggingBlockVm : IRuleParameterExtendedProvider
{
    public string TAG { get; set; }
    public string GroupName { get; set; }
    public StudType StudsType { get; set; }
    public string DisplayName { get; set; }

    /// <summary>
    /// Position of the row, from 0.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Nothing for the first row (index 0), then " 2", " 3", ... for the next ones.
    /// </summary>
    public string GetIndexString()
    {
        return Index <= 0 ? "" : " " + (Index + 1);
    }
}
