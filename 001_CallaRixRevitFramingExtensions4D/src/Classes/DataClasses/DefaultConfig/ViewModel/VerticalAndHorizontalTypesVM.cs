/*
 * Plain data holders: one settings group for vertical elements and one for horizontal, each
 * bundling five RuleParameterExtended entries.
 */
using CallaRix.Revit.FramingExtensions4D.Forms.RP;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class VerticalAndHorizontalTypesVM
{
    /// <summary>
    /// Neither group is created here, so both stay null until assigned.
    /// </summary>
    public TypeSettingsVM VerticalElementsSettings { get; set; }
    public TypeSettingsVM HorizontalElementsSettings { get; set; }
}

/// <summary>
/// Both groups share this type, so a property added here appears in each.
/// </summary>
public class TypeSettingsVM
{
    public RuleParameterExtended SelectedType { get; set; }
    public RuleParameterExtended Width { get; set; }
    public RuleParameterExtended Depth { get; set; }
    public RuleParameterExtended DepthByLayer { get; set; }
    public RuleParameterExtended UseForAll { get; set; }
}
