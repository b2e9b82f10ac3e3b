namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::ConfigurationReloadInfo (native).
  /// </summary>
  partial class ConfigurationReloadInfoProxy
  {
  }
}
