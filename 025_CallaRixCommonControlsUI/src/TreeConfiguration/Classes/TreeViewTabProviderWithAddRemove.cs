using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that carries the actions which add a tab after it or remove it; either may be null.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
        }
    }
}
