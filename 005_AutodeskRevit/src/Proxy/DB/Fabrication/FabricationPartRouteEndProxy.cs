namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Proxy structure class for Autodesk::Revit::DB::Fabrication::FabricationPartRouteEnd
  /// </summary>
  partial class FabricationPartRouteEndProxy
  {
  }
}
