/*
 * Proxy for a native MechanicalEquipmentSet that passes the pointer to ElementProxy as an Element
 * along with the owned flag. The base handles ownership and validity, and disposal runs an empty
 * local hook before the base's own release.
 */
using Autodesk.Revit;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  internal class MechanicalEquipmentSetProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    internal unsafe MechanicalEquipmentSetProxy(global::MechanicalEquipmentSet* @object, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
	  #region Constructors
	  #endregion


	  #region Destructors
	  /// <summary>
	  /// Empty hook; a derived type can free extra native state before the element is released.
	  /// </summary>
	  internal virtual void ReleaseUnmanagedResources(bool disposing)
	  {
	  }
    #endregion

    #region Dispose methods
    /// <summary>
    /// Hook first, then base.Dispose in finally, so the base always runs.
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
