using Autodesk.Revit.DB;

namespace CallaRix.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work without solids; each one says which 3D view it works in.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;

        protected NoSolidRebarMassBase(Document doc, bool defaultSpecCases)
        {
            _doc = doc;
        }

        protected abstract View3D GetView();
    }
}
