namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::ConfigurationReloadInfo (native).
  /// </summary>
  public class ConfigurationReloadInfoProxy
  {
  }
}
