/*
 * Opening-curve validator that accepts every curve, including null, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update
{
	public class EmptyValidator : IOpeningCurveValidator
	{
		public bool IsCurveValidForFrame(Curve c)
		{
			return true;
		}
	}
}
