// Stand-in for the host program's API: the document open in the user interface, with its active view.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
            Selection = new Selection.Selection(document);
        }

        public Selection.Selection Selection { get; }

        public Document Document { get; }

        /// <summary>The document's active view.</summary>
        public View ActiveView => Document.ActiveView;
    }
}
