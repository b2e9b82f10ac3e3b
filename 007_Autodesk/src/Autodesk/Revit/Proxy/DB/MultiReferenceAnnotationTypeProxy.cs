/*
 * Adds a disposal step to MultiReferenceAnnotationTypeProxy on top of ElementTypeProxy: its own
 * release hook runs first, then the base disposal with the same flag.
 */
using System.Runtime.InteropServices;

namespace Autodesk
{
    namespace Revit
    {
        namespace Proxy
        {
            namespace DB
            {
                internal partial class MultiReferenceAnnotationTypeProxy : ElementTypeProxy
                {
                    /// <summary>
                    /// Empty here, so disposal amounts to ElementTypeProxy's own.
                    /// </summary>
                    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                    }

                    /// <summary>
                    /// The finally on each branch makes base.Dispose run even when the hook throws,
                    /// so the base's cleanup is not lost.
                    /// </summary>
                    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            try
                            {
                                ReleaseUnmanagedResources( true );
                            }
                            finally
                            {
                                base.Dispose( true );
                            }
                        }
                        else
                        {
                            try
                            {
                                ReleaseUnmanagedResources( false );
                            }
                            finally
                            {
                                base.Dispose( false );
                            }
                        }
                    }
                };
            }
        };
    };
};
