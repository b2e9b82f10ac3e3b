namespace Autodesk.Revit.Proxy.DB.Analysis
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Analysis::MEPNetworkSegmentData (native).
  /// </summary>
  partial class MEPNetworkSegmentDataProxy
  {
  }
}
