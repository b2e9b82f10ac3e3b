namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  ///     Proxy structure class for Autodesk::Revit::DB::ElectricalDemandFactorValue
  /// </summary>
  public class ElectricalDemandFactorValueProxy
  {
  }
}
