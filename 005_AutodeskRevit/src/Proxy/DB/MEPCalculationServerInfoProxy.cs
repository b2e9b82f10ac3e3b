namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::MEPCalculationServerInfo (native).
  /// </summary>
  partial class MEPCalculationServerInfoProxy
  {
  }
}
