namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationService (native).
  /// </summary>
  partial class FabricationServiceProxy
  {
  }
}
