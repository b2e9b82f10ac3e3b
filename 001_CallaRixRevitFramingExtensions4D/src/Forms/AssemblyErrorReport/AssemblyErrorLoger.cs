using System.Collections.Generic;
using Autodesk.Revit.DB;
using CallaRix.WorkshopDrawings.Assembly.Log;

namespace CallaRix.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the elements that met a problem while building assemblies.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<AssemblyErrorReportItem> Items { get; } = new List<AssemblyErrorReportItem>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Items.Add(new AssemblyErrorReportItem(type, element, message));
        }
    }

    public class AssemblyErrorReportItem
    {
        public AssemblyErrorReportItem(ReportItemType type, Element element, string message)
        {
            Type = type;
            Element = element;
            Message = message;
        }

        public ReportItemType Type { get; }
        public Element Element { get; }
        public string Message { get; }
    }
}
