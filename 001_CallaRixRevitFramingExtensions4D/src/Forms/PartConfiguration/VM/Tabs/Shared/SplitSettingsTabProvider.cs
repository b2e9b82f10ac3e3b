/*
 * Sets up the special layout split tab with a fixed tag and a localized caption. It reuses the
 * outer-sheathing layout pictures, Sheathing_LayoutTree_Tab2, from the SheathingLayout folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath =
               "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Example: on a floor host with the steel tool, the outer image becomes
            // Resources\ImagesFloorMetal\Tabs\SheathingLayout\Sheathing_LayoutTree_Tab2_3D.png.
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
       
        }
     
    }
}
