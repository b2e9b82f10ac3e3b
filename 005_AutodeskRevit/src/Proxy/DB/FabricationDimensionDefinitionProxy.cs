namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::FabricationDimensionDefinition (native).
  /// </summary>
  partial class FabricationDimensionDefinitionProxy
  {
  }
}
