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

        public IList<Parameter> Parameters => _parameters;

        /// <summary>The first parameter of that name, or null.</summary>
        public Parameter LookupParameter(string name) =>
            _parameters.FirstOrDefault(parameter => parameter.Definition.Name == name);

        internal void AddParameter(Parameter parameter) => _parameters.Add(parameter);
    }
}
