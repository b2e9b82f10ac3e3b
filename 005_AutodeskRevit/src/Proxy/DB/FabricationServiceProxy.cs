namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationService (native).
  /// </summary>
  public class FabricationServiceProxy
  {
  }
}
