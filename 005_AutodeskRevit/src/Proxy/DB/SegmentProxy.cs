namespace Autodesk.Revit.Proxy.DB
{
  internal partial class SegmentProxy : ElementProxy
  {
    #region Destructors
    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Passes the flag straight through; the base always runs, in finally.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        ReleaseUnmanagedResources(disposing);
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
    #endregion
  }
}
