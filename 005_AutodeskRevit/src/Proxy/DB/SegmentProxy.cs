/*
 * Base proxy for native RbsSegment objects that passes the pointer to ElementProxy as an Element,
 * with or without an owned flag. ElementProxy handles ownership and lifetime, and disposal runs an
 * empty local hook before the base release.
 */
namespace Autodesk.Revit.Proxy.DB
{
  internal partial class SegmentProxy : ElementProxy
  {
    internal unsafe SegmentProxy(global::RbsSegment* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
    /// <summary>
    /// Omits the owned flag and lets ElementProxy's one-argument constructor decide ownership.
    /// </summary>
    internal unsafe SegmentProxy(global::RbsSegment* @object) : base((global::Element*) @object)
    {
    }
    #region Destructors
    /// <summary>
    /// Empty hook; derived types such as PipeSegmentProxy declare their own.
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
        // In finally, so ElementProxy always releases even if the hook throws.
        base.Dispose(disposing);
      }
    }
    #endregion
  }
}
