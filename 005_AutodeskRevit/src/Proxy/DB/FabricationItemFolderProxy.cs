namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationItemFolder (native).
  /// </summary>
  partial class FabricationItemFolderProxy
  {
  }
}
