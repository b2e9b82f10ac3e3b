namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationPartSizeMap (native).
  /// </summary>
  public class FabricationPartSizeMapProxy
  {
  }
}
