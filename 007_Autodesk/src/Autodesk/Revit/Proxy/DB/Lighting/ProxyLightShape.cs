/*
 * Exposes a native LightShape through two classes. LightShapeProxy holds either an owned pointer
 * or a LightShapeWeakRef and resolves one of them in getValidObject. CircleLightShapeProxy builds
 * or adopts a CircleLightShape and passes it up as a LightShape. Disposal frees the derived layer
 * first and the base layer after, and the base disposes the weak reference only when disposing is
 * true.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting;

using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class LightShapeProxy : IDisposable
{
    protected readonly LightShapeWeakRef m_wpRefObject;

    /// <summary>
    /// Checked before the weak reference wherever it is read, so ownership takes priority over the
    /// weak link.
    /// </summary>
    protected unsafe LightShape* m_pOwnedObject;

    public unsafe bool IsValidObject
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get
        {
            bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe LightShape* getValidObject()
    {
        var val = m_pOwnedObject;
        // Example: with m_pOwnedObject null, the result is whatever m_wpRefObject.getValidPtr()
        // returns; if that is null too, the exception below is thrown.
        var val2 = ((val != null) ? val : m_wpRefObject.getValidPtr());
        if (val2 == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APILightShapeProxy.cpp", 91, "Autodesk::Revit::Proxy::DB::Lighting::LightShapeProxy::getValidObject"), "Cannot access disposed object of type LightShape.");
        }

        // Placed after the null check so the proxy stays reachable until the pointer is handed
        // back.
        GC.KeepAlive(this);
        return val2;
    }

    internal unsafe LightShape* getNativeObjectAsLightShape()
    {
        return getValidObject();
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            ReleaseUnmanagedResources(disposing: false);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

internal class CircleLightShapeProxy : LightShapeProxy
{
    internal unsafe CircleLightShapeProxy(CircleLightShape* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        : base((LightShape*)@object, owned)
    {
    }

    internal unsafe CircleLightShapeProxy(CircleLightShape* @object)
        : base((LightShape*)@object)
    {
    }

    /// <summary>
    /// Passes the other proxy to ConstructCircleLightShape and takes the result with owned: true.
    /// </summary>
    internal unsafe CircleLightShapeProxy(CircleLightShapeProxy other)
        : base((LightShape*)Module1.ConstructCircleLightShape(other), owned: true)
    {
    }

    /// <summary>
    /// The diameter is handed straight to the native constructor without any check here.
    /// </summary>
    internal unsafe CircleLightShapeProxy(double emitDiameter)
        : base((LightShape*)Module1.ConstructCircleLightShape(emitDiameter), owned: true)
    {
    }

    internal unsafe CircleLightShapeProxy()
        : base((LightShape*)Module1.ConstructCircleLightShape(), owned: true)
    {
    }

    internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(disposing: true);
            }
            finally
            {
                // The base release, which disposes the weak reference on this path, runs even if
                // the release above throws.
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(disposing: false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
