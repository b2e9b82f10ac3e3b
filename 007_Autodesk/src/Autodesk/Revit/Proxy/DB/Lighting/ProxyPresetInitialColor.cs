/*
 * Exposes a native InitialColor through InitialColorProxy and its derived PresetInitialColorProxy.
 * The base keeps either an owned pointer or an InitialColorWeakRef, and IsValidObject and
 * getValidObject try the owned pointer first. PresetInitialColorProxy adopts an existing
 * PresetInitialColor or constructs one from another proxy or a ColorPresetProxy, and its Dispose
 * runs its own release before the base's.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting;

using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class InitialColorProxy : IDisposable
{
    /// <summary>
    /// Resolved only when m_pOwnedObject is null, and disposed on the explicit path alone.
    /// </summary>
    protected readonly InitialColorWeakRef m_wpRefObject;

    protected unsafe InitialColor* m_pOwnedObject;

    public unsafe bool IsValidObject
    {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get
        {
            // Example: an owned pointer gives true at once; without one, the answer is whatever
            // m_wpRefObject.isValid() reports.
            bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe InitialColor* getValidObject()
    {
        var val = m_pOwnedObject;
        var val2 = ((val != null) ? val : m_wpRefObject.getValidPtr());
        if (val2 == null)
        {
            // Thrown when both the owned pointer and the weak lookup give null.
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIInitialColorProxy.cpp", 109, "Autodesk::Revit::Proxy::DB::Lighting::InitialColorProxy::getValidObject"), "Cannot access disposed object of type InitialColor.");
        }

        GC.KeepAlive(this);
        return val2;
    }

    internal unsafe InitialColor* getNativeObjectAsInitialColor()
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
                // Weak reference disposal sits in finally so it happens even if releasing the
                // owned object throws.
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            // Only the native release runs here; the weak reference, a managed object, is left
            // alone during finalization.
            ReleaseUnmanagedResources(disposing: false);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Stops the finalizer from repeating the release that Dispose(true) has just done.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

internal class PresetInitialColorProxy : InitialColorProxy
{
    internal unsafe PresetInitialColorProxy(PresetInitialColor* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
        : base((InitialColor*)@object, owned)
    {
    }

    internal unsafe PresetInitialColorProxy(PresetInitialColor* @object)
        : base((InitialColor*)@object)
    {
    }

    internal unsafe PresetInitialColorProxy(PresetInitialColorProxy other)
        : base((InitialColor*)Module1.ConstructPresetInitialColor(other), owned: true)
    {
    }

    /// <summary>
    /// Hands presetIn to ConstructPresetInitialColor and marks the result as owned.
    /// </summary>
    internal unsafe PresetInitialColorProxy(ColorPresetProxy presetIn)
        : base((InitialColor*)Module1.ConstructPresetInitialColor(presetIn), owned: true)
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
