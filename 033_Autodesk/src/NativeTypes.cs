// Native declarations of the host classes this part passes by pointer; opaque blocks of the size the part frees them with (8 where it never says).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Each struct here declares only a byte count and no fields, so managed code cannot read or write
/// the contents; the memory is handled through pointers and interpreted natively. Size sets sizeof
/// and Marshal.SizeOf, which are what by-value copies, stackalloc and pointer arithmetic over these
/// types use. If fields are ever added, Size becomes only a lower bound, and the struct grows past
/// it when the fields need more room.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AcceptImportedElements {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AllocatorMetrics {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AllocatorSettings {}

/// <summary>
/// The nested tag is a separate type, not a field. It adds nothing to the 8 bytes of the wrapper,
/// and the wrapper's size does not depend on it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArrayPlacementNewScope
{
    /// <summary>
    /// A struct with no fields measures 1 byte anyway. Size = 1 states that explicitly, so this tag
    /// carries no data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct __clr_placement_new_t {}
}

/// <summary>
/// 40 bytes is five 8-byte words. An array of these steps 40 bytes per element, so element 3 starts
/// at byte 120.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CodeCheckingParameterServiceData {}

/// <summary>
/// The nested enum declares no members, so its underlying type is int and any int value casts into
/// it without a check. default(Enum) is 0, and Enum.IsDefined returns false for every value,
/// including 0. The enum is a nested type rather than a field, so the wrapper stays at 8 bytes,
/// while an Enum value passed on its own marshals as 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectedElementOrder
{
    internal enum Enum {}
}

/// <summary>
/// This is one of several 24-byte blocks, alongside the array handles. A by-value copy made from
/// managed code moves exactly Size bytes, so this count must equal the native object's size for a
/// copy to carry the whole object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ConnectionInfoArrayHandle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectionInputPoint {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ConnectionInputPointArrayHandle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectionInputPointHandle {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct ConnectionInputPointInfo {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectionInputPointInfoHandle {}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ConnectionTypeChangedServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectionTypeChangedWeakPtr {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CurveArrayHandle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleParamSlot {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EoaType {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExplicitCtorTag {}

/// <summary>
/// The 32-byte size must stay equal to the native object's size. Code that allocates or frees a
/// block of this type by its size would otherwise hand native code a block of the wrong length.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct ExtElemChangeBeamSectionRegistry {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExtElemChangeBeamSectionRegistryWeakPtr {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureIdArrayHandle {}

/// <summary>
/// At 184 bytes this is the largest block here, or 23 eight-byte words. In a contiguous array,
/// element i starts at byte i*184, so index 2 begins at byte 368.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct FailureMessage {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FramingProfileDataHandle {}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct FramingProfileServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FramingProfileServiceDataWeakPtr {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GCHandleHolder {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GCHandleReleaser {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcHandleCell {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcLinkSource {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcLinkTarget {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GdLinkSource {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GdLinkTarget {}

/// <summary>
/// As with the other wrappers, the nested Enum has no names, so values coming from native code
/// cannot be checked against a declared set. Treat every int as possible.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GeomObjectType
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct GuidArrayHandle {}

/// <summary>
/// A type of the same name and size exists in namespace crs, and the two are distinct CLR types.
/// Inside namespace crs the bare name binds to the crs type; elsewhere it binds to this one, since
/// members of an enclosing namespace are found before names brought in by a using directive.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GuidMapHandle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleL {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HandleO {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandlePositions
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct PlaneWrapper {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleS {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HandleU {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HandleY {}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct HoleDefinitionServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HoleDefinitionServiceDataWeakPtr {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Hub {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IExtElemChangeBeamSection {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IExtElemChangeBeamSectionWeakPtr {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IStructuralConnectionsProvider {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct IntArrayHandle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct JoistSystem {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct JoistSystemAttr {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct JoistSystemBase {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkRef {}

/// <summary>
/// Same rule as the other wrapper enums: any int casts in unchecked, and 0 is the default value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LoadType
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct MatchTypeArrayHandle {}

/// <summary>
/// At 64 bytes this block is twice the 32-byte registry blocks. Changing either count changes every
/// offset computed from it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct ModifyConnectionParametersServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ModifyConnectionParametersWeakPointer {}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct ModifyConnectionRangesServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ModifyConnectionRangesWeakPointer {}

/// <summary>
/// std.NarrowStringValue has the same shape but is a separate type. Code inside namespace std gets
/// that one for the bare name, and its nested _Bxty is also a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NarrowStringValue
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Bxty {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleEight {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleFive {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleFour {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleOne {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleSeven {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleTwo {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord005 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord011 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord039 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord043 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord054 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord061 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord067 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord068 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord122 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWord138 {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeRef {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PlacementNewScope
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct __clr_placement_new_t {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkHandleD {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkHandleE {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReleasableHandle {}

/// <summary>
/// std.ReleasableHandleTwo is a separate 8-byte type. Code inside namespace std gets that one for
/// the bare name, so pointers declared there do not match signatures that use this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReleasableHandleTwo {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpanDirectionSymbol {}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct SteelElementCell {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SteelElementCellNative {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SteelElementRegenChangeType
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SteelProxyElement {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionApplyTo
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionApprovalType {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionCodeCheckingStatus
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionHandler {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionHandlerType {}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct StructuralConnectionMatchType {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionSettings {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionType {}

/// <summary>
/// At 104 bytes, which is 13 words, pointer arithmetic over consecutive blocks advances 104 bytes
/// per step: element 2 begins at byte 208.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct StructuralConnectionTypeInfoData {}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct StructuralConnectionsProviderData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionsProviderDataWeakPointer {}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct StructuralConnectionsProviderRegistry {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionsProviderRegistryNative {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralConnectionsProviderWeakPointer {}

/// <summary>
/// At 112 bytes, which is 14 words, element 1 of a contiguous array starts at byte 112 and element
/// 3 at byte 336.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct StructuralElementDefinitionData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralElementDefinitionNative {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionCParallelFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionCProfile {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionCProfileWithFold {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionCProfileWithLips {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionCSlopedFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionColdFormed {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionConcreteCross {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionConcreteRectangle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionConcreteRectangleCut {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionConcreteRound {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionConcreteT {}

/// <summary>
/// The error-code enum declares no names. A returned value can be compared only as a number, and no
/// value passes Enum.IsDefined.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionErrorCode
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralC {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralCEx {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralF {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralH {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralI {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralLA {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralLZ {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralR {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralS {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralT {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralU {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionGeneralW {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionHotRolled {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionIParallelFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionISlopedFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionISplitParallelFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionISplitSlopedFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionIWelded {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionIWideFlange {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionLAngle {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionLProfile {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionLProfileWithLips {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionPipeStandard {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRectangleHSS {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRectangleParameterized {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRectangular {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRectangularBar {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRound {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRoundBar {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionRoundHSS {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionSigmaProfile {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionSigmaProfileWithFold {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionSigmaProfileWithLips {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionStructuralTees {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionUserDefined {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionZProfile {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionZProfileWithLips {}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct StructuralSectionsServiceData {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionsServiceNative {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSettings {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Subelement {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TrussElement {}

/// <summary>
/// std.WideStringValue has the same shape but is a separate type. Code inside namespace std gets
/// that one for the bare name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WideStringValue
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Bxty {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct WithFill {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct YJustification
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ZJustification
{
    internal enum Enum {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct agk {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct agl {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ail {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aiq {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct air {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ais {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ajd {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ajq {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct awc {}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagVARIANT {}

namespace APIUnmanagedBoxes
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ManagedTypeHandle {}

}

namespace ATL
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ATLImplementationDetails
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct CAtlStringMgrStaticInitializer {}
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ScopedState {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StringStorage {}

}

namespace BridgeHandles
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ICodeCheckingParameterServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IConnectionTypeChangedServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IExtElemChangeBeamSectionBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IFramingProfileServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IHoleDefinitionServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IModifyConnectionParametersServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IModifyConnectionRangesServerBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IStructuralConnectionsProviderBridgeCreatorConstructor {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IStructuralSectionsServerBridgeCreatorConstructor {}

    /// <summary>
    /// This 8-byte type shares its name with the 1-byte tags nested in ArrayPlacementNewScope and
    /// PlacementNewScope. The three are distinct CLR types with different sizes, so sizeof and
    /// Marshal.SizeOf give 8 here and 1 for the nested ones. A pointer to one does not convert to a
    /// pointer to another without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t {}

}

namespace NativeLayouts
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellA {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellB {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellC {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellD {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellE {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCellF {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avo {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avp {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avr {}

}

namespace crs
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatorCarrier {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatorTag {}

    /// <summary>
    /// This is distinct from the global GuidMapHandle of the same size. Code inside namespace crs
    /// that means the global one has to write global::GuidMapHandle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct GuidMapHandle {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StdPointerHandle {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StoragePointer {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct asp {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct asz {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avn {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avw {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avx {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avy {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avz {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awn {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awp {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct gt {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct hf {}

}

namespace std
{
    /// <summary>
    /// A namespace named std is an ordinary C# namespace. Types in it are distinct from same-named
    /// types elsewhere, and inside it they win name lookup over the global ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ByteAllocator {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ClassComparer {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ClassIterator {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ClassNodeSlot {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ClassPtrTuple {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ComparerHolder {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ElementNode {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct GuidNode {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct GuidSlot {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkHolder {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkOwner {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkPair {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkStorage {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkValue {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LinkWrapper {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListUncheckedIterator {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListValueHolder {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MapNode {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NarrowStringBase {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NarrowStringStorage {}

    /// <summary>
    /// This is distinct from the global NarrowStringValue. Outside namespace std it must be written
    /// as std.NarrowStringValue to be picked over the global one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NarrowStringValue
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Bxty {}
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeAllocatorHolder {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeLink {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeListHolder {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeStorage {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeWrapper {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct RangeBase {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct RangeHolder {}

    /// <summary>
    /// Distinct from the global ReleasableHandleTwo; both are 8 bytes, but pointers to them do not
    /// interconvert.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ReleasableHandleTwo {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StdNodeHandle {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StdNodeRef {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct WideCharAllocator {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct WideStringBase {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct WideStringStorage {}

    /// <summary>
    /// This is distinct from the global WideStringValue. Outside namespace std, qualify it as
    /// std.WideStringValue to get this one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct WideStringValue
    {
        [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal struct _Bxty {}
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aiw {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avk {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awa {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awb {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awd {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awo {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct awq {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct iu {}

}
