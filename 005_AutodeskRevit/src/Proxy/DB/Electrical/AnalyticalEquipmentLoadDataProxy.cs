/*
 * Proxy for native PointLoadData that hands the pointer to the
 * AnalyticalDistributionNodePropertyDataProxy base as its base type. The base handles ownership
 * and lifetime, and this class adds only an empty release hook ahead of the base's disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
  internal class AnalyticalEquipmentLoadDataProxy : AnalyticalDistributionNodePropertyDataProxy
  {
    #region Constructors
    internal unsafe AnalyticalEquipmentLoadDataProxy(global::PointLoadData* loadData, bool owned)
      : base((global::AnalyticalDistributionNodePropertyData*)loadData, owned)
    {
    }

    /// <summary>
    /// Omits the owned flag and lets the base constructor's one-argument form decide ownership.
    /// </summary>
    internal unsafe AnalyticalEquipmentLoadDataProxy(global::PointLoadData* loadData)
      : base((global::AnalyticalDistributionNodePropertyData*)loadData)
    {
    }
    #endregion

    #region Destructors
    /// <summary>
    /// Empty hook; a derived type can release its own native state here before the base runs.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion

    #region Dispose methods
    protected override void Dispose(bool disposing)
    {
      try
      {
        ReleaseUnmanagedResources(disposing);
      }
      finally
      {
        // In finally, so the base disposal always runs even if the hook throws.
        base.Dispose(disposing);
      }
    }
    #endregion
  }
}
