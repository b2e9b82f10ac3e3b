using System.Collections.Generic;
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
    }
}
