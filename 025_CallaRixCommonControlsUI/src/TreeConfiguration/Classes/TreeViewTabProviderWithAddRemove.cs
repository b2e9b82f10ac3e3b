using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CallaRix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab made with the actions which add a tab after it or remove it; either may be null.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
        {
        }
    }
}
