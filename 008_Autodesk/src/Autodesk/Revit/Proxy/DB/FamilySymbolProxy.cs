namespace Autodesk.Revit.Proxy.DB;

// FamilySymbol
/// <summary>
/// Provides a handle to a family type that is a symbol usually composed of lines or geometry that is pushed up to the host in a host relative transform.
/// </summary>
/// <remarks>
/// <para>Symbols such as door types and window types are examples of family types which contain indivisible geometry and types of FamilySymbol.
/// A single FamilySymbol is not directly inserted in Revit.
/// All instances of one FamilySymbol are associated with one FamilySymbol and are geometrically identical to each other, differing only in their relationship to their host.
/// FamilySymbol and FamilyInstance have access to the same additional family information as Family. </para>
/// </remarks>
internal partial class FamilySymbolProxy : InsertableObjectProxy
{
    private void DisposeWith() => ReleaseUnmanagedResources(true);
    private void DisposeWithout() => ReleaseUnmanagedResources(false);

    internal virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }

    /// <summary>
    /// Release at this level runs first; the base dispose in finally always follows.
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
