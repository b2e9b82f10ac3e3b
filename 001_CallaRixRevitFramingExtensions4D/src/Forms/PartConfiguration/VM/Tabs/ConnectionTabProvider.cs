/*
 * Configures the T-connection inner sheathing tab. It uses a fixed tag, a caption read from
 * Localization, and TConnectionTree_Tab1 images from the T folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // The L and V corner tabs set this same tag value.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath =
                "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages(); 
        }

        /// <summary>
        /// Plain flag with no logic attached in this class; callers read and write it freely.
        /// </summary>
        public bool IsModification { get; set; }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

      
    }
}
