namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationAncillary (native).
  /// </summary>
  public class FabricationAncillaryProxy
  {
  }
}
