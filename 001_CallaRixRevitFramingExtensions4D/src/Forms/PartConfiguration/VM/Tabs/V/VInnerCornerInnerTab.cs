/*
 * Configures the V-connection tab for the inner sheathing at an inner corner. It uses the shared
 * connection tag, and its LConnectionTree_Tab2 images come from the V folder rather than the L
 * folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath =
                $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            // This name matches LInnerCornerInnerTabProvider's; only the folder differs.
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
