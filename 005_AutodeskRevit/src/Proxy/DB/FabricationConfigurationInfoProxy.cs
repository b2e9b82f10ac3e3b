namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationConfigurationInfo (native).
  /// </summary>
  public class FabricationConfigurationInfoProxy
  {
  }
}
