using Autodesk.Revit.Proxy.DB.Plumbing;

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  /// <summary>
  ///     Proxy structure class for Autodesk::Revit::DB::PipeFittingAndAccessoryPressureDropItem
  /// </summary>
  partial class PipeFittingAndAccessoryPressureDropItemProxy
  {
  }
}
