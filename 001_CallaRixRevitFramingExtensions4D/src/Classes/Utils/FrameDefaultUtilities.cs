using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FrameDefaultUtilities
    {
        /// <summary>
        /// Gives the frame the settings written by TotalWallFrameToDefaultFrameInfoUtils.ConvertToXml;
        /// storeOnHost also keeps them on the host at once, otherwise the next frame update stores them.
        /// </summary>
        public static void SetDefaultSettingsToFrame(Document doc, TotalFrame frame, HostObject host,
            string defaultFrameInfoXml, bool storeOnHost)
        {
            frame.Configuration = TotalWallFrameToDefaultFrameInfoUtils.ConvertFromXml(defaultFrameInfoXml);

            if (storeOnHost)
                host.LookupParameter(TotalFrame.ConfigurationParameterName)?.Set(defaultFrameInfoXml);
        }
    }
}
