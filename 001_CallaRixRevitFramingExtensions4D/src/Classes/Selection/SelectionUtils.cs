/*
 * Clears the user's current selection in the Revit document.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Selection
{
    public static class SelectionUtils
    {
        public static void ClearSelection(UIDocument uiDoc)
        {
            // An empty id list replaces whatever was selected, leaving nothing selected.
            uiDoc.Selection.SetElementIds(new List<ElementId>());
        }
    }
}
