using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Utils;

namespace CallaRix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// The model behind the framing window: the frames of the document.
    /// </summary>
    public class FramingWindowModel
    {
        public List<TotalFrame> TotalFrames { get; private set; } = new List<TotalFrame>();

        /// <summary>
        /// The frames a modify command opened the window over; a configuration chosen in the window is given to them.
        /// </summary>
        public List<TotalFrame> FramesToModify { get; set; } = new List<TotalFrame>();

        /// <summary>
        /// Reads the frames again from the hosts of the document that keep a frame configuration.
        /// </summary>
        public void UpdateTotalFrameModel(Document doc)
        {
            TotalFrames = new FilteredElementCollector(doc)
                .OfClass(typeof(HostObject))
                .Cast<HostObject>()
                .Select(host => new { host, xml = host.LookupParameter(TotalFrame.ConfigurationParameterName)?.AsString() })
                .Where(item => !string.IsNullOrEmpty(item.xml))
                .Select(item => new TotalFrame(new FramingHost(item.host))
                {
                    Configuration = TotalWallFrameToDefaultFrameInfoUtils.ConvertFromXml(item.xml)
                })
                .ToList();
        }

        /// <summary>
        /// The saved framing configurations, one XML file each, in file name order; a file that does not read is
        /// left out. The current one (the first frame's, for the modify commands) comes first, in place of the
        /// saved one of its name.
        /// </summary>
        public static List<FrameConfigurationInfo> ReadConfigurations(FrameConfigurationInfo current)
        {
            var folder = ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations();
            var saved = (Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : new string[0])
                .OrderBy(file => file)
                .Select(ReadConfiguration)
                .Where(configuration => configuration != null && (current == null || configuration.Name != current.Name));
            return (current == null ? saved : saved.Prepend(current)).ToList();
        }

        private static FrameConfigurationInfo ReadConfiguration(string file)
        {
            try
            {
                return TotalWallFrameToDefaultFrameInfoUtils.ConvertFromXml(File.ReadAllText(file));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The visible nodes of the configuration tree of the tool's host and material, in the tree's order.
        /// </summary>
        public static List<TreeNodeInfoVM> GetVisibleTreeNodes()
        {
            var tree = new TreeNodesInfoVM(GLOBAL_STATE.FRAME_HOST_TYPE, GLOBAL_STATE.TOOL_MATERIAL);
            return typeof(TreeNodesInfoVM).GetProperties()
                .Where(property => property.PropertyType == typeof(TreeNodeInfoVM))
                .Select(property => (TreeNodeInfoVM)property.GetValue(tree))
                .Where(node => node.IsVisible)
                .ToList();
        }

        /// <summary>
        /// Gives the chosen configuration to the frames, which OK or Apply then update; with none chosen they keep theirs.
        /// </summary>
        public void GiveToFrames(FrameConfigurationInfo configuration)
        {
            if (configuration == null)
                return;
            foreach (var frame in FramesToModify)
                frame.Configuration = configuration;
        }
    }
}
