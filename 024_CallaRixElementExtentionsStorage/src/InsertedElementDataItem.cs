using Autodesk.Revit.DB;

namespace CallaRix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A pair of elements: the element inserted and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement { get; set; }

        public Element InsertedElement { get; set; }
    }
}
