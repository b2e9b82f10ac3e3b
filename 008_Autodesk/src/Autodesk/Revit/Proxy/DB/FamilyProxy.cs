/*
 * Adds a native-backed category property and a disposal chain to FamilyProxy. Reading
 * FamilyCategory asks native code for the family's category and wraps it in a new CategoryProxy,
 * while setting it stores the given category's Id into FamilyCategoryId. Dispose runs the
 * ReleaseUnmanagedResources hook first and calls the base Dispose in a finally block, so base
 * cleanup runs even if the hook throws.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal partial class FamilyProxy : ElementProxy
{
    private void DisposeWith() => ReleaseUnmanagedResources(true);
    private void DisposeWithout() => ReleaseUnmanagedResources(false);

    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    public unsafe CategoryProxy FamilyCategory
    {
        get
        {
            global::Category* category = Module1.GetFamilyCategory(getNativeObjectAsFamily());
            GC.KeepAlive(this);
            // A null native category yields null rather than a proxy.
            return category == null ? null : new CategoryProxy(category, false);
        }
        set
        {
            if (null == value)
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIFamilyProxyHandwritten.cpp", 44, "Autodesk::Revit::Proxy::DB::FamilyProxy::FamilyCategory::set"), "category");

            FamilyCategoryId = value.Id;
            GC.KeepAlive(this);
        }
    }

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
