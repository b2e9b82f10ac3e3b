using static Autodesk.Revit.Proxy.DB.FabricationVersionInfoProxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Proxy structure class for Autodesk::Revit::DB::FabricationVersionInfo
  /// </summary>
  partial class FabricationVersionInfoProxy
  {
  }
}
