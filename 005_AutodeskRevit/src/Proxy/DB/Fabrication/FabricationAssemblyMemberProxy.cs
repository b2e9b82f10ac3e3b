namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationAssemblyMember (native).
  /// </summary>
  public class FabricationAssemblyMemberProxy
  {
  }
}
