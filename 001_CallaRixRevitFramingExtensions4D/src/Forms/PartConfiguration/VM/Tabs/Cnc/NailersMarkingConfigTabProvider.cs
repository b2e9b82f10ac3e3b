/*
 * Sets up the position-marking tab in the CNC section with a fixed tag, a localized caption and
 * NailersMarking_Tab images.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Both image fields must be filled before SetDefaultImages runs, because the paths are
        /// composed from them at that moment. Later edits to the fields only show after the next
        /// mouse enter or leave.
        /// </summary>
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath =
                "pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
