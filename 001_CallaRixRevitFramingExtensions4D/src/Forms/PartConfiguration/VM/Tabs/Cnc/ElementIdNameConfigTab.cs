/*
 * Defines two image-switching tabs for element identification in the CNC section. Each constructor
 * sets the tag and a localized caption, then the image folder and base name. Only after that does
 * it call SetDefaultImages, which builds both image paths from those two fields.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath =
                "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // With a wall host and a non-steel tool, this gives CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png in the CNC folder.
            BaseImageName = "CNC_Mark_Tab";
          
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
    /// <summary>
    /// Carries the same tag, caption and CNC_Mark_Tab images as ElementIdNameConfigTab; the two
    /// classes differ only in the settings type their RefreshTabImages accepts.
    /// </summary>
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath =
                "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
          
        }
    }
}
