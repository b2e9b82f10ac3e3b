namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::Plumbing::FluidTemperature (native).
  /// </summary>
  partial class FluidTemperatureProxy
  {
  }
}
