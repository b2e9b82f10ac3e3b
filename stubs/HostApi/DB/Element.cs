// Stand-in for the host program's API: an element of a document, with its id, unique id, name and parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Element
    {
        private readonly List<Parameter> _parameters = new List<Parameter>();

        /// <summary>Creates the element in the document, which gives it the next id.</summary>
        public Element(Document document)
        {
            Document = document;
            UniqueId = Guid.NewGuid().ToString();
            Id = document != null ? document.AddElement(this) : ElementId.InvalidElementId;
        }

        public Document Document { get; }

        public ElementId Id { get; }

        public string UniqueId { get; }

        public virtual string Name { get; set; } = "";

        /// <summary>The first parameter of that name, or null.</summary>
        public Parameter LookupParameter(string name) =>
            _parameters.FirstOrDefault(parameter => parameter.Definition.Name == name);

        /// <summary>Where the element stands; null for an element without a location.</summary>
        public Location Location { get; set; }

        private ElementId _typeId = ElementId.InvalidElementId;

        /// <summary>The id of the element's type, or InvalidElementId when it has none.</summary>
        public ElementId GetTypeId() => _typeId;

        public ElementId ChangeTypeId(ElementId typeId)
        {
            _typeId = typeId;
            return Id;
        }

        internal void AddParameter(Parameter parameter) => _parameters.Add(parameter);
    }
}
