/*
 * Proxy for a native PipeSegment that hands the pointer to SegmentProxy as an RbsSegment. The base
 * handles ownership and lifetime, and disposal runs an empty local hook before the base's release.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing
{
  internal class PipeSegmentProxy : Autodesk.Revit.Proxy.DB.SegmentProxy
  {
    #region Constructors
    internal unsafe PipeSegmentProxy(global::PipeSegment* nativeSegment, bool owned)
      : base((global::RbsSegment*)nativeSegment, owned)
    {
    }

    /// <summary>
    /// Omits the owned flag and lets SegmentProxy's one-argument constructor decide ownership.
    /// </summary>
    internal unsafe PipeSegmentProxy(global::PipeSegment* nativeSegment)
      : base((global::RbsSegment*)nativeSegment)
    {
    }
    #endregion

    #region Destructors
    /// <summary>
    /// Empty hook for derived types, run before the base release.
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
        // In finally, so the segment is released even if the hook throws.
        base.Dispose(disposing);
      }
    }
    #endregion
  }
}
