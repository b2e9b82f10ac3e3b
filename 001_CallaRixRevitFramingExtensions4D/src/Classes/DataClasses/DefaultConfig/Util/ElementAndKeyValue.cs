/*
 * Holds a Revit Element together with a KeyValue in one object whose public fields stay writable
 * after construction.
 */
using Autodesk.Revit.DB;
using KeyValue = CallaRix.ElementExtentions.StorageClasses.KeyValue;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue {
    public Element Element;

    public KeyValue KeyValue;

    /// <summary>
    /// Both arguments are stored as given, without null checks.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue) {
        Element = element;
        KeyValue = keyValue;
    }
}
