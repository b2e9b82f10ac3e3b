namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::PipeFittingAndAccessoryConnectorData (native).
  /// </summary>
  partial class PipeFittingAndAccessoryConnectorDataProxy
  {
  }
}
