using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// Finds the hosts (walls, floors, roofs) the user wants framed.
    /// </summary>
    public static class FramedHostObjectSelectionManager
    {
        /// <summary>
        /// The selected hosts; with none selected the user is asked to pick them. A cancelled prompt gives
        /// none.
        /// </summary>
        public static IEnumerable<FramingHost> GetSelectedFrameHostToFrameOrPrompt(UIDocument uiDoc)
        {
            var doc = uiDoc.Document;
            var hosts = uiDoc.Selection.GetElementIds()
                .Select(doc.GetElement)
                .OfType<HostObject>()
                .ToList();

            if (hosts.Count == 0)
            {
                try
                {
                    hosts = uiDoc.Selection
                        .PickObjects(ObjectType.Element, new HostObjectSelectionFilter(), "Select the elements to frame")
                        .Select(reference => doc.GetElement(reference.ElementId))
                        .OfType<HostObject>()
                        .ToList();
                }
                catch (OperationCanceledException)
                {
                }
            }

            return hosts.Select(host => new FramingHost(host)).ToList();
        }

        private class HostObjectSelectionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem) => elem is HostObject;
        }
    }
}
