namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::ConnectionValidationInfo (native).
  /// </summary>
  partial class ConnectionValidationInfoProxy
  {
  }
}
