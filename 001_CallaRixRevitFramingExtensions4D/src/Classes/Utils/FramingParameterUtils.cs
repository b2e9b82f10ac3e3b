using System;
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingParameterUtils
    {
        /// <summary>
        /// Writes the value to the element's parameter of that name; an element without it throws.
        /// </summary>
        public static void SetParameterValue(Element element, string parameterName, double value)
        {
            Parameter parameter = element.LookupParameter(parameterName)
                ?? throw new ArgumentException($"The element has no parameter '{parameterName}'.", nameof(parameterName));
            if (!parameter.Set(value))
                throw new InvalidOperationException($"The parameter '{parameterName}' cannot take the value {value}.");
        }
    }
}
