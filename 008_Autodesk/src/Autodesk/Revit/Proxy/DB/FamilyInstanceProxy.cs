using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

/// <summary>
/// Provides an access to an instance within the current document.
/// </summary>
/// <remarks>
/// <para>FamilyInstance represents an instance of a Family .rfa file.
/// The information is stored in both a family and its instances, since a single family instance may be used multiple types inside that family. 
/// The type information for the family instance is stored in its family.
///  Alternately, the instance specific information is stored in the instance.</para>
/// </remarks>
internal partial class FamilyInstanceProxy : InstanceProxy
{
    private void DisposeWith() => ReleaseUnmanagedResources(true);
    private void DisposeWithout() => ReleaseUnmanagedResources(false);

    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    /// <summary>
    /// Checks the runtime class before casting, so a non-instance element raises an error instead
    /// of being misread.
    /// </summary>
    internal unsafe global::FamilyInstance* getNativeObjectAsFamilyInstance()
    {
        global::AObject* pNativeObject = (global::AObject*)getElement();
        bool isFamilyInstance = false;
        if (pNativeObject != null)
        {
            global::ARuntimeClass* runtimeClass = Module1.FamilyInstanceRuntimeClass();
            isFamilyInstance = Module1.IsKindOf(pNativeObject, runtimeClass);
        }
        // A null element also lands here, since the flag stays false.
        if (!isFamilyInstance)
            throw new InternalExceptionProxy(
                new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyInstanceHandwrittenProxy.cpp", 53, "Autodesk::Revit::Proxy::DB::FamilyInstanceProxy::getNativeObjectAsFamilyInstance"), "The element is not a Family instance!");
        GC.KeepAlive(this);
        return (global::FamilyInstance*)pNativeObject;
    }

    /// <summary>
    /// Each branch releases this level first and calls the base in finally, so the base always runs
    /// even if the release throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                DisposeWith();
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
                DisposeWithout();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
