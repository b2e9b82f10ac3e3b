/*
 * Sets up the sheathing dimensions tab. It uses a caption from Localization and
 * SheathingDimensionsTree_Tab1 images from the SheatingDimensions folder.
 */
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Revit.FramingExtensions4D.Classes;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public  class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
      
        #region Constructor

        public SheatingDimensionsTabProvider()
        {
            // The tag and the image base name are the same string.
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            // Unlike the other tabs, the folder path is set on a single line; the trailing
            // backslash is still needed for the name to append correctly.
            BaseImagePath = "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
