/*
 * Wraps native structural-section objects in managed proxy classes. Each proxy derives from
 * another proxy and casts its native pointer to that proxy's native type, for example GeneralC →
 * ColdFormed → Rectangular. Every class has two wrapping constructors that take an existing native
 * pointer. Every class except the cold-formed base also has a third constructor that has Module1
 * build a new native section and passes true as the owned flag. Disposal runs toward the base:
 * each Dispose calls its own ReleaseUnmanagedResources, then, inside a finally, the parent's
 * Dispose with the same flag. The bool parameters carry MarshalAs U1, so they marshal as a single
 * byte.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;
/// <summary>
/// Intermediate proxy between the rectangular proxy and the four cold-formed profiles below (C,
/// CEx, LZ, LA). Unlike them it has no constructor that creates a native object, so it only wraps
/// pointers obtained elsewhere.
/// </summary>
internal class StructuralSectionColdFormedProxy : StructuralSectionRectangularProxy
{
    /// <summary>
    /// The cast is a plain C# pointer conversion: it reinterprets the address as the base native
    /// type with no type check, so the caller must pass a pointer that really addresses a
    /// cold-formed section. The owned flag is forwarded unchanged.
    /// </summary>
    internal unsafe StructuralSectionColdFormedProxy(global::StructuralSectionColdFormed* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionRectangular*)@object, owned)
    {
    }

    /// <summary>
    /// Same as the two-argument form, but it leaves the owned flag to whatever default the base
    /// constructor applies.
    /// </summary>
    internal unsafe StructuralSectionColdFormedProxy(global::StructuralSectionColdFormed* @object) : base((global::StructuralSectionRectangular*)@object)
    {
    }

    /// <summary>
    /// Declared new virtual, so it hides the base method instead of overriding it and starts a new
    /// virtual slot. The call in Dispose binds to this slot, and the base version is reached only
    /// through base.Dispose. The body is empty, so nothing is released at this level.
    /// </summary>
    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Both branches have the same shape and differ only in the flag passed on. For example,
    /// Dispose(true) on a GeneralC proxy runs GeneralC's ReleaseUnmanagedResources(true), then this
    /// method's ReleaseUnmanagedResources(true), then the rectangular proxy's Dispose(true).
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            // The try/finally makes base.Dispose run even when ReleaseUnmanagedResources throws,
            // so the base levels still get to release. The exception then continues to the caller.
            try
            {
                ReleaseUnmanagedResources(true);
            }
            finally
            {
                // Called last, so this level's cleanup happens before the base proxy's.
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
internal class StructuralSectionGeneralIProxy : StructuralSectionHotRolledProxy
{
    /// <summary>
    /// The GeneralI pointer is reinterpreted as a hot-rolled pointer without any check, and owned
    /// is passed through as given.
    /// </summary>
    internal unsafe StructuralSectionGeneralIProxy(global::StructuralSectionGeneralI* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionHotRolled*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralIProxy(global::StructuralSectionGeneralI* @object) : base((global::StructuralSectionHotRolled*)@object)
    {
    }

    /// <summary>
    /// Builds a new native section. CreateStructuralSectionGeneralI receives the twelve dimensions
    /// in declared order plus analysisParams. Its result is cast to the hot-rolled pointer and
    /// handed on with owned set to true, unlike the wrapping constructors, where the caller
    /// decides.
    /// </summary>
    internal unsafe StructuralSectionGeneralIProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double flangeFillet, double flangeToeOfFillet, double slopedFlangeAngle, double webThickness, double webFillet, double webToeOfFillet, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionHotRolled*)global::Module1.CreateStructuralSectionGeneralI(width, height, flangeThickness, flangeThicknessLocation, flangeFillet, flangeToeOfFillet, slopedFlangeAngle, webThickness, webFillet, webToeOfFillet, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    /// <summary>
    /// Hides the hot-rolled proxy's method. It is empty here, so the call in Dispose does nothing
    /// before the base cleanup.
    /// </summary>
    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Same release-then-base pattern: this level first, then the hot-rolled proxy's Dispose with
    /// the same flag, reached through the finally even if the first step throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
internal class StructuralSectionGeneralUProxy : StructuralSectionHotRolledProxy
{
    internal unsafe StructuralSectionGeneralUProxy(global::StructuralSectionGeneralU* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionHotRolled*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralUProxy(global::StructuralSectionGeneralU* @object) : base((global::StructuralSectionHotRolled*)@object)
    {
    }

    internal unsafe StructuralSectionGeneralUProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double flangeFillet, double flangeToeOfFillet, double slopedFlangeAngle, double webThickness, double webFillet, double webToeOfFillet, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionHotRolled*)global::Module1.CreateStructuralSectionGeneralU(width, height, flangeThickness, flangeThicknessLocation, flangeFillet, flangeToeOfFillet, slopedFlangeAngle, webThickness, webFillet, webToeOfFillet, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Dispose(false) takes the else branch, which runs ReleaseUnmanagedResources(false) and then
    /// the hot-rolled proxy's Dispose(false).
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Cold-formed C profile proxy, one of the four subclasses of the cold-formed proxy.
/// </summary>
internal class StructuralSectionGeneralCProxy : StructuralSectionColdFormedProxy
{
    internal unsafe StructuralSectionGeneralCProxy(global::StructuralSectionGeneralC* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionColdFormed*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralCProxy(global::StructuralSectionGeneralC* @object) : base((global::StructuralSectionColdFormed*)@object)
    {
    }

    /// <summary>
    /// Forwards eight dimensions in declared order to CreateStructuralSectionGeneralC. The result
    /// is cast to the cold-formed pointer type and wrapped with owned true.
    /// </summary>
    internal unsafe StructuralSectionGeneralCProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double lipLength, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionGeneralC(width, height, wallNominalThickness, wallDesignThickness, innerFillet, lipLength, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// A disposal passes through three levels: this one, the cold-formed proxy, then the
    /// rectangular proxy, each entered through its own finally.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Cold-formed CEx profile proxy; its creation constructor has one more length than the C
/// profile's.
/// </summary>
internal class StructuralSectionGeneralCExProxy : StructuralSectionColdFormedProxy
{
    internal unsafe StructuralSectionGeneralCExProxy(global::StructuralSectionGeneralCEx* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionColdFormed*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralCExProxy(global::StructuralSectionGeneralCEx* @object) : base((global::StructuralSectionColdFormed*)@object)
    {
    }

    /// <summary>
    /// Same as the C profile's constructor, plus foldLength between lipLength and the centroid
    /// values. Nine dimensions and analysisParams go to CreateStructuralSectionGeneralCEx, and the
    /// new object is passed as owned.
    /// </summary>
    internal unsafe StructuralSectionGeneralCExProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double lipLength, double foldLength, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionGeneralCEx(width, height, wallNominalThickness, wallDesignThickness, innerFillet, lipLength, foldLength, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Cold-formed LZ profile proxy.
/// </summary>
internal class StructuralSectionGeneralLZProxy : StructuralSectionColdFormedProxy
{
    internal unsafe StructuralSectionGeneralLZProxy(global::StructuralSectionGeneralLZ* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionColdFormed*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralLZProxy(global::StructuralSectionGeneralLZ* @object) : base((global::StructuralSectionColdFormed*)@object)
    {
    }

    /// <summary>
    /// Forwards nine dimensions, with bottomFlangeLength placed before lipLength. Since both are
    /// double, swapping these two arguments would still compile but would hand the factory the
    /// wrong values.
    /// </summary>
    internal unsafe StructuralSectionGeneralLZProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double bottomFlangeLength, double lipLength, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionGeneralLZ(width, height, wallNominalThickness, wallDesignThickness, innerFillet, bottomFlangeLength, lipLength, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Hot-rolled T profile proxy; it has the longest of the hot-rolled dimension-based constructors.
/// </summary>
internal class StructuralSectionGeneralTProxy : StructuralSectionHotRolledProxy
{
    internal unsafe StructuralSectionGeneralTProxy(global::StructuralSectionGeneralT* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionHotRolled*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralTProxy(global::StructuralSectionGeneralT* @object) : base((global::StructuralSectionHotRolled*)@object)
    {
    }

    /// <summary>
    /// Passes fifteen dimensions positionally to CreateStructuralSectionGeneralT. All are double,
    /// so a misordered argument compiles silently; the order here is the only thing tying each
    /// value to its role.
    /// </summary>
    internal unsafe StructuralSectionGeneralTProxy(double width, double height, double flangeThickness, double flangeThicknessLocation, double flangeFillet, double flangeToeOfFillet, double slopedFlangeAngle, double webThickness, double webThicknessLocation, double webFillet, double topWebFillet, double webToeOfFillet, double slopedWebAngle, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionHotRolled*)global::Module1.CreateStructuralSectionGeneralT(width, height, flangeThickness, flangeThicknessLocation, flangeFillet, flangeToeOfFillet, slopedFlangeAngle, webThickness, webThicknessLocation, webFillet, topWebFillet, webToeOfFillet, slopedWebAngle, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Cold-formed LA profile proxy; its creation constructor has the same eight parameters as the C
/// profile's.
/// </summary>
internal class StructuralSectionGeneralLAProxy : StructuralSectionColdFormedProxy
{
    internal unsafe StructuralSectionGeneralLAProxy(global::StructuralSectionGeneralLA* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionColdFormed*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralLAProxy(global::StructuralSectionGeneralLA* @object) : base((global::StructuralSectionColdFormed*)@object)
    {
    }

    /// <summary>
    /// Forwards width, height, both wall thicknesses, innerFillet, lipLength and the centroid pair
    /// to CreateStructuralSectionGeneralLA, then wraps the result as owned.
    /// </summary>
    internal unsafe StructuralSectionGeneralLAProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double lipLength, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionColdFormed*)global::Module1.CreateStructuralSectionGeneralLA(width, height, wallNominalThickness, wallDesignThickness, innerFillet, lipLength, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Hot-rolled W profile proxy.
/// </summary>
internal class StructuralSectionGeneralWProxy : StructuralSectionHotRolledProxy
{
    internal unsafe StructuralSectionGeneralWProxy(global::StructuralSectionGeneralW* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionHotRolled*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralWProxy(global::StructuralSectionGeneralW* @object) : base((global::StructuralSectionHotRolled*)@object)
    {
    }

    internal unsafe StructuralSectionGeneralWProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double flangeFillet, double topWebFillet, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionHotRolled*)global::Module1.CreateStructuralSectionGeneralW(width, height, flangeThickness, webThickness, webFillet, flangeFillet, topWebFillet, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Proxy for the H profile. It derives directly from the rectangular proxy, not from the hot-rolled
/// or cold-formed ones.
/// </summary>
internal class StructuralSectionGeneralHProxy : StructuralSectionRectangularProxy
{
    internal unsafe StructuralSectionGeneralHProxy(global::StructuralSectionGeneralH* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionRectangular*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralHProxy(global::StructuralSectionGeneralH* @object) : base((global::StructuralSectionRectangular*)@object)
    {
    }
    
    /// <summary>
    /// Sends eight dimensions, including inner and outer fillets, to
    /// CreateStructuralSectionGeneralH. The result is cast to the rectangular pointer and wrapped
    /// as owned.
    /// </summary>
    internal unsafe StructuralSectionGeneralHProxy(double width, double height, double wallNominalThickness, double wallDesignThickness, double innerFillet, double outerFillet, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionRectangular*)global::Module1.CreateStructuralSectionGeneralH(width, height, wallNominalThickness, wallDesignThickness, innerFillet, outerFillet, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Proxy for the S profile under the round proxy; its constructor takes a diameter instead of width
/// and height.
/// </summary>
internal class StructuralSectionGeneralSProxy : StructuralSectionRoundProxy
{
    /// <summary>
    /// Reinterprets the S pointer as a round pointer without a check, so the caller must supply a
    /// matching native object.
    /// </summary>
    internal unsafe StructuralSectionGeneralSProxy(global::StructuralSectionGeneralS* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionRound*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralSProxy(global::StructuralSectionGeneralS* @object) : base((global::StructuralSectionRound*)@object)
    {
    }

    /// <summary>
    /// Sends only diameter, the centroid pair and analysisParams to
    /// CreateStructuralSectionGeneralS.
    /// </summary>
    internal unsafe StructuralSectionGeneralSProxy(double diameter, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionRound*)global::Module1.CreateStructuralSectionGeneralS(diameter, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Round R profile proxy. It is also the parent of the standard pipe proxy, so its Dispose runs as
/// part of that proxy's chain.
/// </summary>
internal class StructuralSectionGeneralRProxy : StructuralSectionRoundProxy
{
    internal unsafe StructuralSectionGeneralRProxy(global::StructuralSectionGeneralR* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionRound*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralRProxy(global::StructuralSectionGeneralR* @object) : base((global::StructuralSectionRound*)@object)
    {
    }

    /// <summary>
    /// Adds the two wall thicknesses to the diameter and centroid pair before calling
    /// CreateStructuralSectionGeneralR.
    /// </summary>
    internal unsafe StructuralSectionGeneralRProxy(double diameter, double wallNominalThickness, double wallDesignThickness, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionRound*)global::Module1.CreateStructuralSectionGeneralR(diameter, wallNominalThickness, wallDesignThickness, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Rectangular F profile proxy and parent of the parameterized rectangle proxy.
/// </summary>
internal class StructuralSectionGeneralFProxy : StructuralSectionRectangularProxy
{
    internal unsafe StructuralSectionGeneralFProxy(global::StructuralSectionGeneralF* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionRectangular*)@object, owned)
    {
    }

    internal unsafe StructuralSectionGeneralFProxy(global::StructuralSectionGeneralF* @object) : base((global::StructuralSectionRectangular*)@object)
    {
    }

    /// <summary>
    /// The shortest rectangular creation constructor: width, height, the centroid pair and
    /// analysisParams.
    /// </summary>
    internal unsafe StructuralSectionGeneralFProxy(double width, double height, double centroidHorizontal, double centroidVertical, StructuralSectionAnalysisParamsProxy analysisParams) : base((global::StructuralSectionRectangular*)global::Module1.CreateStructuralSectionGeneralF(width, height, centroidHorizontal, centroidVertical, analysisParams) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Pipe proxy one level below the R proxy. Disposal runs the pipe level, then the R level, then the
/// round proxy's Dispose.
/// </summary>
internal class StructuralSectionPipeStandardProxy : StructuralSectionGeneralRProxy
{
    /// <summary>
    /// Casts to the R pointer, and the R proxy's constructor casts again to the round pointer, so
    /// the address passes through two reinterpretations.
    /// </summary>
    internal unsafe StructuralSectionPipeStandardProxy(global::StructuralSectionPipeStandard* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionGeneralR*)@object, owned)
    {
    }

    internal unsafe StructuralSectionPipeStandardProxy(global::StructuralSectionPipeStandard* @object) : base((global::StructuralSectionGeneralR*)@object)
    {
    }

    /// <summary>
    /// Takes twenty doubles and no analysisParams; the section area, inertia, moduli and shear
    /// values are supplied directly. The factory result is cast to the R pointer and passed on with
    /// owned true.
    /// </summary>
    internal unsafe StructuralSectionPipeStandardProxy(double diameter, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double wallNominalThickness, double wallDesignThickness, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis) : base((global::StructuralSectionGeneralR*)global::Module1.CreateStructuralSectionPipeStandard(diameter, centroidHorizontal, centroidVertical, principalAxesAngle, wallNominalThickness, wallDesignThickness, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
/// <summary>
/// Parameterized rectangle proxy, one level below the F proxy.
/// </summary>
internal class StructuralSectionRectangleParameterizedProxy : StructuralSectionGeneralFProxy
{
    /// <summary>
    /// Casts to the F pointer; the F proxy's constructor then reinterprets it as a rectangular
    /// pointer.
    /// </summary>
    internal unsafe StructuralSectionRectangleParameterizedProxy(global::StructuralSectionRectangleParameterized* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionGeneralF*)@object, owned)
    {
    }

    internal unsafe StructuralSectionRectangleParameterizedProxy(global::StructuralSectionRectangleParameterized* @object) : base((global::StructuralSectionGeneralF*)@object)
    {
    }

    /// <summary>
    /// Takes nineteen doubles and no analysisParams: the F profile's four values, then
    /// principalAxesAngle and the section properties. The result is cast to the F pointer and
    /// wrapped as owned through the F proxy's two-argument constructor.
    /// </summary>
    internal unsafe StructuralSectionRectangleParameterizedProxy(double width, double height, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis) : base((global::StructuralSectionGeneralF*)global::Module1.CreateStructuralSectionRectangleParameterized(width, height, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
internal class StructuralSectionIParallelFlangeProxy : StructuralSectionGeneralIProxy
{
    internal unsafe StructuralSectionIParallelFlangeProxy(global::StructuralSectionIParallelFlange* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::StructuralSectionGeneralI*)@object, owned)
    {
    }

    internal unsafe StructuralSectionIParallelFlangeProxy(global::StructuralSectionIParallelFlange* @object) : base((global::StructuralSectionGeneralI*)@object)
    {
    }

    internal unsafe StructuralSectionIParallelFlangeProxy(double width, double height, double flangeThickness, double webThickness, double webFillet, double centroidHorizontal, double centroidVertical, double principalAxesAngle, double sectionArea, double perimeter, double nominalWeight, double momentOfInertiaStrongAxis, double momentOfInertiaWeakAxis, double elasticModulusStrongAxis, double elasticModulusWeakAxis, double plasticModulusStrongAxis, double plasticModulusWeakAxis, double torsionalMomentOfInertia, double torsionalModulus, double warpingConstant, double shearAreaStrongAxis, double shearAreaWeakAxis, double clearWebHeight, double flangeToeOfFillet, double webToeOfFillet, double boltSpacing, double boltDiameter) : base((global::StructuralSectionGeneralI*)global::Module1.CreateStructuralSectionIParallelFlange(width, height, flangeThickness, webThickness, webFillet, centroidHorizontal, centroidVertical, principalAxesAngle, sectionArea, perimeter, nominalWeight, momentOfInertiaStrongAxis, momentOfInertiaWeakAxis, elasticModulusStrongAxis, elasticModulusWeakAxis, plasticModulusStrongAxis, plasticModulusWeakAxis, torsionalMomentOfInertia, torsionalModulus, warpingConstant, shearAreaStrongAxis, shearAreaWeakAxis, clearWebHeight, flangeToeOfFillet, webToeOfFillet, boltSpacing, boltDiameter) , true)
    {
    }

    internal new virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                ReleaseUnmanagedResources(true);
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
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
