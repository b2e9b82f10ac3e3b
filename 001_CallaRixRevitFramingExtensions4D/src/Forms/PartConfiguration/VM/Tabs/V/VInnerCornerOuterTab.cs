/*
 * Configures the V-connection tab for the outer sheathing at an inner corner. It uses the shared
 * connection tag and LConnectionTree_Tab4 images from the matching V folder.
 */
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Xml.Serialization;
using Ac.Mui;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath =
                $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // Idle images resolve to LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png
            // there.
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
