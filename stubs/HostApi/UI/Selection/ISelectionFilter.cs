// Stand-in for the host program's API: which elements a pick prompt allows.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
    }
}
