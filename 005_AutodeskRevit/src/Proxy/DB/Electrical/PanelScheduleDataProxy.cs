/*
 * Proxy for native PanelScheduleData built on TableDataProxy, which stores the pointer as
 * TableData and owns or weakly references it per the owned flag.
 * getNativeObjectAsPanelScheduleData casts the base's pointer back to this type, and disposal runs
 * an empty local hook before the base's own release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
  internal class PanelScheduleDataProxy : Autodesk.Revit.Proxy.DB.TableDataProxy
  {
    internal unsafe global::PanelScheduleData* getNativeObjectAsPanelScheduleData()
    {
      // Relies on the pointer given to the constructor having been a PanelScheduleData; the cast
      // itself checks nothing.
      return (global::PanelScheduleData*) getNativeObjectAsTableData();
    }
    internal unsafe PanelScheduleDataProxy(global::PanelScheduleData* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::TableData*) @object, owned)
    {
    }
	  #region Constructors
	  #endregion


	  #region Destructors
	  internal virtual void ReleaseUnmanagedResources(bool disposing)
	  {
	  }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Each branch runs the local hook and then the base with the same flag. finally makes the base
    /// release happen even when the hook throws.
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
