using CallaRix.Wpf.Extensions.ObservableCollections;

namespace CallaRix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A node of the framing configuration tree: its caption, icon, visibility and the parameter groups of its tab.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
