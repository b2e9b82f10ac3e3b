using System.Collections.ObjectModel;

namespace CallaRix.Common.Filtering.Model
{
    /// <summary>
    /// View model of the three-row filter window over elements of TElement by their TParameter values.
    /// </summary>
    public class FilteringBy3ViewModel<TElement, TParameter, TValue>
    {
        public ObservableCollection<FilteringRule> Rules { get; } = new ObservableCollection<FilteringRule>();
    }
}
