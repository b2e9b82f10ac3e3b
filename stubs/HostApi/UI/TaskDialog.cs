// Stand-in for the host program's API: the host's message dialog; with no host window here the message goes to the trace.
using System.Diagnostics;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Trace.WriteLine(title + ": " + mainInstruction);
        }
    }
}
