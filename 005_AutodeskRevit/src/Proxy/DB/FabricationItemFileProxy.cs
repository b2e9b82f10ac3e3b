using static Autodesk.Revit.Proxy.DB.FabricationItemFileProxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationItemFile (native).
  /// </summary>
  internal partial class FabricationItemFileProxy
  {
  }
}
