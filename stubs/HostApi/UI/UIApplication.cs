// Stand-in for the host program's API: the running application with its active document.
namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument)
        {
            ActiveUIDocument = activeUIDocument;
            Running = this;
        }

        /// <summary>The stand-in host runs one application: the last one made.</summary>
        internal static UIApplication Running { get; private set; }

        public UIDocument ActiveUIDocument { get; set; }
    }
}
