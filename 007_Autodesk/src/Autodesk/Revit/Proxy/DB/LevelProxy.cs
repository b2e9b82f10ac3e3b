/*
 * Wraps a native Level as a DatumPlaneProxy: both constructors cast the Level pointer up to
 * DatumPlane and give it to the base, one with an explicit ownership flag. Disposal runs this
 * class's empty release hook and then the base disposal with the same flag.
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
                internal class LevelProxy : DatumPlaneProxy
                {
                    #region Constructors.
                    /// <summary>
                    /// owned is passed through unchanged; the U1 attribute marshals the bool as one
                    /// byte.
                    /// </summary>
                    internal unsafe LevelProxy(global::Level* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::DatumPlane*)@object, owned)
                    {
                    }
                    
                    internal unsafe LevelProxy(global::Level* @object) : base((global::DatumPlane*)@object)
                    {
                    }
                    #endregion

                    /// <summary>
                    /// Empty here, so disposing a LevelProxy does only what DatumPlaneProxy's
                    /// disposal does.
                    /// </summary>
                    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                    }

                    /// <summary>
                    /// base.Dispose sits in finally on both branches, so it runs even if the hook
                    /// throws.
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
