namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationItemFileUIReadData (native).
  /// </summary>
  public class FabricationItemFileUIReadDataProxy
  {
  }
}
