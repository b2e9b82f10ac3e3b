/*
 * Proxy for a native PanelScheduleView that passes the pointer to TableViewProxy as a TableView,
 * together with the owned flag. The base handles ownership and validity, and disposal runs an
 * empty local hook before the base's release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
  internal class PanelScheduleViewProxy : Autodesk.Revit.Proxy.DB.TableViewProxy
  {
    internal unsafe PanelScheduleViewProxy(global::PanelScheduleView* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::TableView*) @object, owned)
    {
    }
	  #region Constructors
	  #endregion


	  #region Destructors
	  /// <summary>
	  /// Empty hook; a derived type can free extra native state here first.
	  /// </summary>
	  internal virtual void ReleaseUnmanagedResources(bool disposing)
	  {
	  }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Hook first, then base.Dispose in finally, so the view is released even if the hook throws.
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
