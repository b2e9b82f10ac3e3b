/*
 * Wraps a native InitialWattageIntensity as a kind of InitialIntensityProxy: every constructor
 * casts its native pointer up to InitialIntensity and passes it to the base, which holds it. The
 * two pointer constructors take an existing object, with or without an explicit ownership flag.
 * The copy and efficacy/wattage constructors have Module1 build a new native object and mark it
 * owned. Disposal runs this class's release hook and then the base disposal with the same flag.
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
                internal class InitialWattageIntensityProxy : InitialIntensityProxy
                {
                    #region Constructors.
                    /// <summary>
                    /// owned is forwarded unchanged; the U1 attribute marshals the bool as a single
                    /// byte at the native boundary.
                    /// </summary>
                    internal unsafe InitialWattageIntensityProxy(global::InitialWattageIntensity* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::InitialIntensity*)@object, owned)
                    {
                    }
                    
                    internal unsafe InitialWattageIntensityProxy(global::InitialWattageIntensity* @object) : base((global::InitialIntensity*)@object)
                    {
                    }
                    
                    /// <summary>
                    /// Copy constructor: the native object comes from Module1.ConstructInitialWattageIntensity applied to the
                    /// other proxy, and this proxy always owns the result.
                    /// </summary>
                    internal unsafe InitialWattageIntensityProxy(InitialWattageIntensityProxy other) : base((global::InitialIntensity*)global::Module1.ConstructInitialWattageIntensity(other), true)
                    {
                    }
                    
                    /// <summary>
                    /// Module1.ConstructInitialWattageIntensity builds the native object from the
                    /// two doubles; passing true marks it as owned by this proxy.
                    /// </summary>
                    internal unsafe InitialWattageIntensityProxy(double efficacy, double wattage) : base((global::InitialIntensity*)global::Module1.ConstructInitialWattageIntensity(efficacy, wattage), true)
                    {
                    }
                    #endregion

                    /// <summary>
                    /// Empty here, so for this type disposal does only what base.Dispose does.
                    /// </summary>
                    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                    }

                    /// <summary>
                    /// The finally makes base.Dispose run even if the release hook throws, so the
                    /// base's cleanup is not skipped.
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
