namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::DuctFittingAndAccessoryData (native).
  /// </summary>
  partial class DuctFittingAndAccessoryDataProxy
  {
  }
}
