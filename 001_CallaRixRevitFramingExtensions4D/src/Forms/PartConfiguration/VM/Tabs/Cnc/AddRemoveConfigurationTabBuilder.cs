/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove. Start with InitNew, then call the Set methods in any order.
 * Each setter stores one value and returns the same builder. Finish with Build. Values that are
 * never set stay null, except the inner image, which starts at the 2D siding-nailing picture in
 * the CNC tab folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        private string _tabInnerImage = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Callbacks handed to the provider's constructor; both stay null unless their setters are
        /// called.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
      

        private object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }


        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider from the values held at that moment, so one builder can
        /// produce several tabs. The weak actions go into the constructor and the rest are assigned
        /// afterwards. No setter writes the outer-image flag or the group box name, so every
        /// provider built here gets a hidden outer image and a null group box name.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
