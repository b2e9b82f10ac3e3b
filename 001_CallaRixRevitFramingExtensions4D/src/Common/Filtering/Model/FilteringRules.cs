using System.Collections.Generic;

namespace CallaRix.Common.Filtering.Model
{
    /// <summary>
    /// Stored filter: rows of parameter, condition and value.
    /// </summary>
    public class FilteringRules
    {
        public List<FilteringRule> Rules { get; set; } = new List<FilteringRule>();
    }

    public class FilteringRule
    {
        public string ParameterName { get; set; }
        public string Condition { get; set; }
        public string Value { get; set; }
    }
}
