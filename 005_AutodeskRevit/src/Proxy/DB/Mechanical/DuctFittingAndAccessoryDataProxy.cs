namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::DuctFittingAndAccessoryData (native).
  /// </summary>
  public class DuctFittingAndAccessoryDataProxy
  {
  }
}
