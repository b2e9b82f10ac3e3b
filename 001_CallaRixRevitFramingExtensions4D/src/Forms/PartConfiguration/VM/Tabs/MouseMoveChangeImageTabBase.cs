/*
 * Base for configuration tabs whose two preview pictures change while the pointer is over a
 * caption. Subclasses fill BaseImagePath and BaseImageName and then call SetDefaultImages. The
 * inner (2D) and outer (3D) paths are built from those fields plus a suffix. MouseEnterCommand
 * swaps in pictures named by a UiGroupCaption, and MouseLeaveCommand restores the defaults. Every
 * path passes through GetBaseImagePath, which reads the global host type and steel flag on each
 * call.
 */
using CallaRix.CommonControls.UI.CheckedListControl;
using CallaRix.CommonControls.UI.TreeConfiguration.Classes;
using CallaRix.Wpf.Extensions.Base;
using CallaRix.Wpf.Extensions.EventsHandlers.WeakAction;
using Autodesk.Revit.DB;
using System.Windows.Input;
using System.Xml.Serialization;

namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        private ICommand _mouseEnterCommand = null;
        private ICommand _mouseLeaveCommand = null;
        public int SelectedTypeTabIndex { get; set; }

        /// <summary>
        /// The image name is appended with no separator, so this value must carry the trailing
        /// backslash itself.
        /// </summary>
        public string BaseImagePath = "";
        public string BaseImageName = "";

        public MouseMoveChangeImageTabBase()
            : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) 
            : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Subclasses call this at the end of their constructors, and MouseLeave calls it to undo a
        /// hover.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Example: parameter X gives {name}_3D_X.png; a null, empty or blank parameter gives
        /// {name}_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                TabOutterImage = $"{GetBaseImagePath()}{BaseImageName}_3D_{parameter}.png";
            else
                TabOutterImage = $"{GetBaseImagePath()}{BaseImageName}_3D.png";
        }

        /// <summary>
        /// Swaps the resource root at the start of BaseImagePath for a host-specific one. Paths
        /// containing NonSheathingParts use that root, and all others use Resources\Images.
        /// Non-wall hosts map to ImagesFloorMetal for the steel tool and ImagesFloorWood otherwise.
        /// Wall hosts map to ImagesM for the steel tool.
        /// </summary>
        private string GetBaseImagePath()
        {
            var DEF_BASE =
                $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                DEF_BASE =
                    $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // The else binds to the inner if, so every non-wall host returns one of the floor
                // folders here and skips the wall check below.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(DEF_BASE,
                            $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(DEF_BASE,
                            $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                // Replace leaves the path as it is when the root does not occur in it.
                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(DEF_BASE,
                        $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WallFrame)
                    if (GLOBAL_STATE.IsSteelTool())
                        return BaseImagePath.Replace(DEF_BASE,
                            $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    else
                        return BaseImagePath.Replace(DEF_BASE,
                            $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                if (GLOBAL_STATE.IsSteelTool())
                    return BaseImagePath.Replace(DEF_BASE,
                        $"pack://application:,,,/CallaRix.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
            }

            // Reached only for wall hosts with a non-steel tool.
            return BaseImagePath;
        }

        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
                TabInnerImage = $"{GetBaseImagePath()}{BaseImageName}_2D_{parameter}.png";
            else
                TabInnerImage = $"{GetBaseImagePath()}{BaseImageName}_2D.png";
        }


        /// <summary>
        /// Created on first read and then cached; XmlIgnore keeps it out of the tab's XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                    _mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param));
                return _mouseEnterCommand;
            }
            set { _mouseEnterCommand = value; }
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                    _mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param));
                return _mouseLeaveCommand;
            }
            set { _mouseLeaveCommand = value; }
        }

        /// <summary>
        /// Only a UiGroupCaption parameter changes anything. A blank DisplayImage or
        /// DisplayImageSecondary falls back to that picture's default. Any exception while building
        /// the paths is dropped, keeping whatever was already assigned.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                    if (param is UiGroupCaption captionUi)
                    {
                        if (!string.IsNullOrWhiteSpace(captionUi.DisplayImage))
                            SetPrimaryImage(captionUi.DisplayImage);
                        else SetPrimaryImage("");
                        if (!string.IsNullOrWhiteSpace(captionUi.DisplayImageSecondary))
                            SetSecondaryImage(captionUi.DisplayImageSecondary);
                        else SetSecondaryImage("");
                    }
            }
            catch
            {

            }
        }

        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
