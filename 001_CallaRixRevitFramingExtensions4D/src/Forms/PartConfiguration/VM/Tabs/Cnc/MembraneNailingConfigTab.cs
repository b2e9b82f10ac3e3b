/*
 * Sets up the membrane nailing tab with a fixed tag, a localized caption and MembraneNailing_Tab
 * images from the CNC folder; no group box caption is assigned here.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath =
                "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            // SetDefaultImages appends _2D.png and _3D.png to this name, giving
            // MembraneNailing_Tab_2D.png for the inner image.
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        
        }
    }
}
