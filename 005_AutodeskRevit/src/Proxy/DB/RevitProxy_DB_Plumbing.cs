/*
 * Four thin proxies for analytical MEP elements and types. Each passes its native pointer, cast to
 * a base native type, to an existing element, element type or curve proxy. None adds state. Each
 * repeats one disposal pattern: Dispose routes to a private DisposeManaged or DisposeUnmanaged,
 * both calling an empty virtual ReleaseUnmanagedResources hook, and then always calls the base
 * Dispose with the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class MEPAnalyticalConnectionProxy : MEPCurveProxy
  {
    /// <summary>
    /// The pointer is cast to RbsCurve* so MEPCurveProxy can hold it, and the owned flag is passed
    /// through unchanged.
    /// </summary>
    internal unsafe MEPAnalyticalConnectionProxy(MEPAnalyticalConnectionElement* @object, [MarshalAs(UnmanagedType.U1)]Boolean owned) : base((RbsCurve*)@object, owned)
    {
    }
    /// <summary>
    /// Uses the base constructor without an owned flag, so whatever default that constructor
    /// applies holds here.
    /// </summary>
    internal unsafe MEPAnalyticalConnectionProxy(MEPAnalyticalConnectionElement* @object) : base((RbsCurve*)@object)
    {
    }


    void DisposeManaged()
    {
        ReleaseUnmanagedResources(true);
    }
    void DisposeUnmanaged()
    {
        ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Empty hook for subclasses; true comes from explicit disposal, false from the non-disposing
    /// path.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeManaged();
        }
        finally
        {
          // In finally so base disposal still runs if the hook throws.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          DisposeUnmanaged();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }

  internal class MEPAnalyticalConnectionTypeProxy : ElementTypeProxy
  {
    /// <summary>
    /// The native type pointer is cast to ElementType* for ElementTypeProxy; disposal matches the
    /// connection proxy above.
    /// </summary>
    internal unsafe MEPAnalyticalConnectionTypeProxy(global::MEPAnalyticalConnectionElementType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::ElementType*) @object, owned)
    {
    }
    void DisposeManaged()
    {
        ReleaseUnmanagedResources(true);
    }
    void DisposeUnmanaged()
    {
        ReleaseUnmanagedResources(false);
    }
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeManaged();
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
          DisposeUnmanaged();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
namespace Autodesk.Revit.Proxy.DB.Electrical
{
  internal class ElectricalAnalyticalNodeProxy : Proxy.DB.ElementProxy
  {
    /// <summary>
    /// The MEPAnalyticalDistributionNode pointer is handed to ElementProxy as an Element*, with the
    /// owned flag passed on.
    /// </summary>
    internal unsafe ElectricalAnalyticalNodeProxy(global::MEPAnalyticalDistributionNode* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
    void DisposeManaged()
    {
        ReleaseUnmanagedResources(true);
    }
    void DisposeUnmanaged()
    {
        ReleaseUnmanagedResources(false);
    }
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
    }
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeManaged();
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
          DisposeUnmanaged();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  internal class MEPAnalyticalSystemProxy : Proxy.DB.ElementProxy
  {
    /// <summary>
    /// Takes a MEPAnalyticalLoop pointer and passes it to ElementProxy as an Element*.
    /// </summary>
    internal unsafe MEPAnalyticalSystemProxy(global::MEPAnalyticalLoop* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
    void DisposeManaged()
    {
        ReleaseUnmanagedResources(true);
    }
    void DisposeUnmanaged()
    {
        ReleaseUnmanagedResources(false);
    }
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
    }
    /// <summary>
    /// Same order as the other proxies here: the hook first, then base.Dispose in a finally.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]Boolean disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeManaged();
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
          DisposeUnmanaged();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
