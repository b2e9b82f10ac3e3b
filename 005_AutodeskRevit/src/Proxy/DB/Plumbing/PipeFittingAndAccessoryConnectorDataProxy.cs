namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::PipeFittingAndAccessoryConnectorData (native).
  /// </summary>
  public class PipeFittingAndAccessoryConnectorDataProxy
  {
  }
}
