/*
 * Holds the top-cripple settings for joined openings, plus a start offset and a flag for placing
 * top cripples by a virtual header.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using CallaRix.Utilities;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

public class JoinedCrippleSettings : TopCrippleSettings
{
    public double StartOffset { get; set; }
    
    public bool TopCripplesPlacingByVirtualHeader { get; set; }

    public JoinedCrippleSettings()
    {
    }
    
    /// <summary>
    /// Builds these settings from existing top-cripple settings by having the reflection utility
    /// copy their values into this instance.
    /// </summary>
    public JoinedCrippleSettings(TopCrippleSettings settings) 
    {
        ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings, this);
    }
}
