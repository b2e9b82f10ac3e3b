namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationConfigurationInfo (native).
  /// </summary>
  partial class FabricationConfigurationInfoProxy
  {
  }
}
