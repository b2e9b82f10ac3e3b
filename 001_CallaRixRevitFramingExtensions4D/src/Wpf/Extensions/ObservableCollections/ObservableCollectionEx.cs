using System.Collections.ObjectModel;

namespace CallaRix.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// The observable collection the add-in's view models hold their items in.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
