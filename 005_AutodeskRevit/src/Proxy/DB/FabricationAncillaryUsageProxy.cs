namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationAncillaryUsage (native).
  /// </summary>
  partial class FabricationAncillaryUsageProxy
  {
  }
}
