/*
 * Configures the L-connection tab for the outer sheathing at an outer corner. It uses the shared
 * connection tag, a caption from Localization, and LConnectionTree_Tab3 images from the matching L
 * folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath =
                $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            // Idle images resolve to LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png
            // within the Outer-Corner-Outer-Sheating folder.
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
          
        }
    }
}
