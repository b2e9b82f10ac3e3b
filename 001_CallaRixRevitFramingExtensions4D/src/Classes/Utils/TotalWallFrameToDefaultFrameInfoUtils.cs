using System.IO;
using System.Xml.Serialization;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Writes a frame's settings as XML and reads them back.
    /// </summary>
    public static class TotalWallFrameToDefaultFrameInfoUtils
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(FrameConfigurationInfo));

        public static string ConvertToXml(TotalFrame frame)
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, frame.Configuration);
                return writer.ToString();
            }
        }

        public static FrameConfigurationInfo ConvertFromXml(string xml)
        {
            using (var reader = new StringReader(xml))
                return (FrameConfigurationInfo)Serializer.Deserialize(reader);
        }
    }
}
