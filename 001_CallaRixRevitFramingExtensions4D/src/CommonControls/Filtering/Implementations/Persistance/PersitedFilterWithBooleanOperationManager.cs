using System.Linq;
using CallaRix.Common.Filtering.Model;

namespace CallaRix.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// Moves filter rows between the filter window's view model and the stored rules.
    /// </summary>
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        /// <summary>
        /// Shows the stored rows in the view model; a missing view model or rule set changes nothing.
        /// </summary>
        public static void SetValuesByConfig<TValue>(FilteringBy3ViewModel<TElement, TParameter, TValue> viewModel, FilteringRules rules)
        {
            if (viewModel == null || rules == null)
                return;

            viewModel.Rules.Clear();
            foreach (FilteringRule rule in rules.Rules)
                viewModel.Rules.Add(Copy(rule));
        }

        public static FilteringRules Convert<TValue>(FilteringBy3ViewModel<TElement, TParameter, TValue> viewModel)
        {
            return new FilteringRules { Rules = viewModel.Rules.Select(Copy).ToList() };
        }

        private static FilteringRule Copy(FilteringRule rule)
        {
            return new FilteringRule { ParameterName = rule.ParameterName, Condition = rule.Condition, Value = rule.Value };
        }
    }
}
