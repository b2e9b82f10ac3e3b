namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::PipeFittingAndAccessoryData (native).
  /// </summary>
  partial class PipeFittingAndAccessoryDataProxy
  {
  }
}
