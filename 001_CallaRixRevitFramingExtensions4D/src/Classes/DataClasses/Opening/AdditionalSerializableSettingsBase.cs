using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept by key, each value stored as its XML text so that the whole set serializes with its owner.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        /// <summary>
        /// Stores the value under the key, replacing an earlier value of that key.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);

            SerializedSettings.RemoveAll(setting => setting.Key == key);
            SerializedSettings.Add(new SerializedSetting { Key = key, Value = writer.ToString() });
        }

        public bool TryGetSerializedSetting<T>(string key, out T value)
        {
            value = default;
            SerializedSetting setting = SerializedSettings.FirstOrDefault(s => s.Key == key);
            if (setting == null)
                return false;

            value = (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(setting.Value));
            return true;
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
