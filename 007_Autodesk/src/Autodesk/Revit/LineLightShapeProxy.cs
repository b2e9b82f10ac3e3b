/*
 * Wraps a native LineLightShape as a LightShapeProxy: each constructor casts its native pointer up
 * to LightShape and hands it to the base. The two pointer constructors adopt an existing object,
 * with or without an ownership flag. The copy, emit-length and parameterless constructors have
 * Module1.ConstructLineLightShape build a new one and pass true so the proxy owns it. Disposal
 * runs this class's empty release hook before base.Dispose with the same flag.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    namespace Proxy
    {
        namespace DB
        {
            namespace Lighting
            {
                internal class LineLightShapeProxy : LightShapeProxy
                {
                    #region Constructors.
                    /// <summary>
                    /// owned is forwarded unchanged; the U1 attribute marshals the bool as a single
                    /// byte.
                    /// </summary>
                    internal unsafe LineLightShapeProxy(global::LineLightShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::LightShape*)@object, owned)
                    {
                    }
                    
                    internal unsafe LineLightShapeProxy(global::LineLightShape* @object) : base((global::LightShape*)@object)
                    {
                    }
                    
                    /// <summary>
                    /// Copy constructor: Module1.ConstructLineLightShape creates a new native object from the other
                    /// proxy, and this proxy always owns it.
                    /// </summary>
                    internal unsafe LineLightShapeProxy(LineLightShapeProxy other) : base((global::LightShape*)global::Module1.ConstructLineLightShape(other), true)
                    {
                    }
                    
                    /// <summary>
                    /// Module1.ConstructLineLightShape builds the shape from emitLength; true marks
                    /// the result as owned by this proxy.
                    /// </summary>
                    internal unsafe LineLightShapeProxy(double emitLength) : base((global::LightShape*)global::Module1.ConstructLineLightShape(emitLength), true)
                    {
                    }
                    
                    /// <summary>
                    /// Module1.ConstructLineLightShape is called with no arguments; the result is
                    /// owned by this proxy.
                    /// </summary>
                    internal unsafe LineLightShapeProxy() : base((global::LightShape*)global::Module1.ConstructLineLightShape(), true)
                    {
                    }
                    #endregion

                    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                    }

                    /// <summary>
                    /// Both branches put base.Dispose in finally, so the base cleanup runs even if
                    /// the hook throws.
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
