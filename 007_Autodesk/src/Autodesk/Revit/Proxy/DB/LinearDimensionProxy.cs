/*
 * Wraps a native LinearDimString as a DimensionProxy: each of the two constructors casts the
 * pointer up to Dimension and hands it to the base, one with an explicit ownership flag. Disposal
 * calls this class's release hook first and the base disposal second, passing the same flag to
 * both.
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
                internal class LinearDimensionProxy : DimensionProxy
                {
                    #region Constructors.
                    /// <summary>
                    /// A LinearDimString pointer is stored as its Dimension base; owned is
                    /// forwarded as is.
                    /// </summary>
                    internal unsafe LinearDimensionProxy(global::LinearDimString* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Dimension*)@object, owned)
                    {
                    }
                    
                    internal unsafe LinearDimensionProxy(global::LinearDimString* @object) : base((global::Dimension*)@object)
                    {
                    }
                    #endregion

                    /// <summary>
                    /// No work of its own, so disposal reduces to the base's.
                    /// </summary>
                    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                    }

                    /// <summary>
                    /// The finally keeps base.Dispose from being skipped when the hook throws, on
                    /// both branches.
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
