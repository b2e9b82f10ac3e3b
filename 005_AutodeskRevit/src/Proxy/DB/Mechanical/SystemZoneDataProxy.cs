/*
 * Proxy for native MEPSystemZoneData that passes the pointer to GenericZoneDomainDataProxy along
 * with the owned flag. Ownership and validity are handled by the base, and disposal runs an empty
 * local hook before the base's release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  internal class SystemZoneDataProxy : Autodesk.Revit.Proxy.DB.Analysis.GenericZoneDomainDataProxy
  {
    /// <summary>
    /// Passed as void*, so the base receives an untyped pointer.
    /// </summary>
    internal unsafe SystemZoneDataProxy(global::MEPSystemZoneData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((void*) @object, owned)
    {
    }
    #region Destructors
    /// <summary>
    /// Empty hook, run before the base release.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Hook first, then base.Dispose in finally with the same flag.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion

    #region ------- Special properties -------
    #endregion
  }
}
