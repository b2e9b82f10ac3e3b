// Stand-in for the host program's API: a document holding its elements in memory.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private long _lastId;

        public View ActiveView { get; set; }

        /// <summary>Every element created in this document, in creation order.</summary>
        internal IEnumerable<Element> Elements => _elements;

        /// <summary>Stores the element and hands out the next free id.</summary>
        internal ElementId AddElement(Element element)
        {
            _elements.Add(element);
            return new ElementId(++_lastId);
        }

        /// <summary>The in-memory model keeps no derived geometry, so there is nothing to bring up to date.</summary>
        public void Regenerate() { }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(element => element.Id == id);

        public Element GetElement(string uniqueId) => _elements.FirstOrDefault(element => element.UniqueId == uniqueId);
    }
}
