using Autodesk.Revit.DB.Mechanical;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  /// <summary>
  ///     Managed proxy class for Autodesk::Revit::DB::DuctFittingAndAccessoryConnectorData (native).
  /// </summary>
  public class DuctFittingAndAccessoryConnectorDataProxy
  {
  }
}
