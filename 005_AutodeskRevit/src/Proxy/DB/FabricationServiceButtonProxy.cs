namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationServiceButton (native).
  /// </summary>
  partial class FabricationServiceButtonProxy
  {
  }
}
