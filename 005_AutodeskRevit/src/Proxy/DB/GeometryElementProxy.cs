namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::GeometryElement (native).
  /// </summary>
  public class GeometryElementProxy
  {
  }
}
