// Stand-in for the host program's API: the user's selection in a document, and the pick prompt.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private readonly Document _document;
        private List<ElementId> _selectedIds = new List<ElementId>();

        public Selection(Document document)
        {
            _document = document;
        }

        public ICollection<ElementId> GetElementIds() => _selectedIds.ToList();

        public void SetElementIds(ICollection<ElementId> elementIds) => _selectedIds = elementIds.ToList();

        /// <summary>
        /// No user is here to pick: the prompt takes every element of the document that the filter allows, and
        /// is cancelled, as by Esc, when the filter allows none.
        /// </summary>
        public IList<Reference> PickObjects(ObjectType objectType, ISelectionFilter selectionFilter, string statusPrompt)
        {
            var picked = _document.Elements
                .Where(element => selectionFilter == null || selectionFilter.AllowElement(element))
                .Select(element => new Reference(element))
                .ToList();
            if (picked.Count == 0)
                throw new OperationCanceledException(statusPrompt);
            return picked;
        }
    }
}
