using Autodesk.Revit.Proxy.DB.Mechanical;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  /// <summary>
  ///     Proxy structure class for Autodesk::Revit::DB::DuctFittingAndAccessoryPressureDropItem
  /// </summary>
  partial class DuctFittingAndAccessoryPressureDropItemProxy
  {
  }
}
