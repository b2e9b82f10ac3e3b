/*
 * Gives the base calculator the active view of the document as its 3D view, and passes true to the
 * base constructor.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CallaRix.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true) { }
        /// <summary>
        /// The as cast returns null when the active view is not a 3D view.
        /// </summary>
        protected override View3D GetView() => (new UIDocument(_doc).ActiveView) as View3D;
    }
}
