using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

namespace CallaRix.ElementUtils {
    public static class CollectorUtils {
        /// <summary>
        /// The document's elements of the given class, or of a class derived from it.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
            => new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}
