using System;
using System.ComponentModel;
using System.Reflection;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's Description attribute, or the value's name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>();
            return attribute?.Description ?? value.ToString();
        }
    }
}
