/*
 * Minimal tab with no images or add/remove actions; its constructor copies the given caption and
 * tag into DisplayName and TAG.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab:TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
