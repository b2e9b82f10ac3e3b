using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {
/// <summary>
/// Adds no state of its own; ownership and validity come from the routing criterion base.
/// </summary>
internal class PrimarySizeCriterionProxy : RoutingCriterionBaseProxy
{
    /// <summary>
    /// Releases unmanaged resources and performs other cleanup operations before the
    /// <see cref="PrimarySizeCriterionProxy"/> is reclaimed by garbage collection.
    /// </summary>
    ~PrimarySizeCriterionProxy() { ReleaseUnmanagedResources(false); }

    /// <summary>
    /// When owned is true, disposing this proxy releases the native criterion.
    /// </summary>
    unsafe internal PrimarySizeCriterionProxy(global::PrimarySizeCriterion* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::RoutingCriterionBase*)@object, owned)
    {
    }
    /// <summary>
    /// This overload omits the owned flag, so ownership is whatever the base constructor's default
    /// is.
    /// </summary>
    unsafe internal PrimarySizeCriterionProxy(global::PrimarySizeCriterion* @object)
      : base((global::RoutingCriterionBase*)@object)
    {
    }


    /// <summary>
    /// The native criterion is created here and always owned by this proxy. The size bounds are
    /// passed on as given.
    /// </summary>
    unsafe internal PrimarySizeCriterionProxy(double minimumSize, double maximumSize)
      : base((global::RoutingCriterionBase *)Module1.createPrimarySizeCriterion(minimumSize, maximumSize), true)
    {
    }


    /// <summary>
    /// Releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// True if this is called during a Dispose;
    /// false if this is called during finalization.
    /// </param>
    virtual internal void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }




    /// <summary>
    /// Provides an internal implementation of unmanaged resource release for finalization and supports finalization.
    /// </summary>
    /// <param name="disposing">True if this is being called from Dispose().</param>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The derived cleanup runs first. The base call sits in finally so it still runs if the
      // derived release throws.
      if(disposing)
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
        // Finalization follows the same order, so the base always gets its turn.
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
}}
