namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Line (native).
  /// </summary>
  public class LineProxy
  {
  }
}
