/*
 * Proxy for a native PanelScheduleTemplate stored in ElementProxy as an Element, with ownership
 * set by the owned flag. getNativeObjectAsPanelScheduleTemplate recovers the typed pointer from
 * the base, and disposal runs an empty local hook before the base's release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
  internal class PanelScheduleTemplateProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    internal unsafe global::PanelScheduleTemplate* getNativeObjectAsPanelScheduleTemplate()
    {
      // The cast is unchecked and depends on the constructor having received a
      // PanelScheduleTemplate; any validity check comes from getNativeObjectAsElement.
      return (global::PanelScheduleTemplate*) getNativeObjectAsElement();
    }
    internal unsafe PanelScheduleTemplateProxy(global::PanelScheduleTemplate* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
	  #region Constructors
	  #endregion


	  #region Destructors
	  /// <summary>
	  /// Empty hook for derived types, run before the element is released.
	  /// </summary>
	  internal virtual void ReleaseUnmanagedResources(bool disposing)
	  {
	  }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Each branch runs the hook and then base.Dispose with the same flag, the base inside finally
    /// so it runs even when the hook throws.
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
