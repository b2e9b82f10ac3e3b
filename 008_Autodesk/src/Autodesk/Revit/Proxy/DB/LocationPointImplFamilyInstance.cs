/*
 * Adds no behavior; the constructor passes the location proxy straight to LocationPointImpl.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class LocationPointImplFamilyInstance : LocationPointImpl
	{
		public LocationPointImplFamilyInstance(LocationProxy pLocation)
			: base(pLocation)
		{
		}
	}
}
