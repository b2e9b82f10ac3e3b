using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;
using CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update;
using Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    /// <summary>
    /// Frames hosts with one configuration; a host the filter refuses is not framed. A host has one frame layer
    /// here, so every pick mode gives it the configuration as it is.
    /// </summary>
    public class FilteredFramingService
    {
        private readonly FrameConfigurationInfo _configuration;
        private readonly Func<HostObject, bool> _hostFilter;

        public FilteredFramingService(UIDocument uiDoc, FrameConfigurationInfo configuration, ConfigurationPickMode pickMode,
            Func<HostObject, bool> hostFilter, ApplyFramingConfigurationSource source)
        {
            _configuration = configuration;
            _hostFilter = hostFilter;
        }

        /// <summary>
        /// Builds the frame of the host with the configuration and gives the frames made. The host's
        /// colour entry only colours the frame in views, which are not drawn here.
        /// </summary>
        public void FrameLayers(out List<TotalFrame> frames, FramingHost framingHost, FrameHostTypeColorInfo colorInfo)
        {
            frames = new List<TotalFrame>();
            if (_hostFilter != null && !_hostFilter(framingHost.ParentHost))
                return;

            var frame = new TotalFrame(framingHost) { Configuration = _configuration };
            new FramingUpdater(framingHost, frame).UpdateFrame(frame, true);
            frames.Add(frame);
        }
    }
}
