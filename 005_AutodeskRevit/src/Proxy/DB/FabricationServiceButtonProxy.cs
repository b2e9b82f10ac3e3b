namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationServiceButton (native).
  /// </summary>
  public class FabricationServiceButtonProxy
  {
  }
}
