namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::RoutingCriterionBase (native).
  /// </summary>
  partial class RoutingCriterionBaseProxy
  {
  }
}
