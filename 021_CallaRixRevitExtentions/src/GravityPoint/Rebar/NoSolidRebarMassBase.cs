using Autodesk.Revit.DB;

namespace CallaRix.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work without solids; each one says which 3D view it works in.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;
        protected readonly bool _defaultSpecCases;

        protected NoSolidRebarMassBase(Document doc, bool defaultSpecCases)
        {
            _doc = doc;
            _defaultSpecCases = defaultSpecCases;
        }

        protected abstract View3D GetView();
    }
}
