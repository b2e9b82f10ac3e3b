using static Autodesk.Revit.Proxy.DB.FabricationPartProxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Fabrication::FabricationPart (native).
  /// </summary>
  partial class FabricationPartProxy
  {
  }
}
