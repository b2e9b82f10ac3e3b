namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::RoutingPreferenceRule (native).
  /// </summary>
  public class RoutingPreferenceRuleProxy
  {
  }
}
