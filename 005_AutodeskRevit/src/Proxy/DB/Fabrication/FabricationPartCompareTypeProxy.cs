using Autodesk.Revit.Proxy.DB.Fabrication;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
  /// <summary>
  ///     Proxy enumeration class for Autodesk::Revit::DB::Fabrication::FabricationPartCompareType::Enum
  /// </summary>
  public enum FabricationPartCompareTypeProxy
  {
  }
}
