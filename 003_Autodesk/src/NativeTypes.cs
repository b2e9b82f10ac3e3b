// Native struct declarations only this part uses, in the first commit's style.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace APIUnmanagedBoxes
{
    /// <summary>
    /// Has no fields, so its Size of 8 is all it holds: the runtime reserves exactly eight bytes
    /// per instance, and NativeCppClass marks the value type as a native C++ class. This aax is
    /// APIUnmanagedBoxes.aax, a separate type from the global aax declared further down, since C#
    /// tells types apart by their namespace-qualified name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aax
    {
    }
}

namespace ATL
{
    /// <summary>
    /// The nested CAtlStringMgrStaticInitializer is named through this struct. Nesting scopes the
    /// name only, so each struct keeps its own eight bytes and neither size includes the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ATLImplementationDetails
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct CAtlStringMgrStaticInitializer
        {
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct kp
    {
    }
}

/// <summary>
/// Sixteen opaque bytes. A pointer to this type steps sixteen bytes at a time, so entry 3 in a
/// contiguous run starts 48 bytes past entry 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AnalysisDisplayColorEntry
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AnalysisDisplayColorSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AnalysisDisplayColoredSurfaceSettings
{
}

/// <summary>
/// Forty bytes, or five eight-byte words. With no fields, a default instance is forty zero bytes,
/// and C# runs no native constructor on it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct AnalysisDisplayDeformedShapeSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct AnalysisDisplayDiagramSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayLegend
{
}

/// <summary>
/// Forty-eight bytes, the largest of the AnalysisDisplay layouts here. Size alone fixes how much
/// storage managed code sets aside when it embeds, copies or stack-allocates one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct AnalysisDisplayLegendSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct AnalysisDisplayMarkersAndTextSettings
{
}

/// <summary>
/// Eight bytes, half the size of the sixteen-byte color layouts above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleColorSettingsType
{
    /// <summary>
    /// An enum with no members still has int as its underlying type, so any integer cast into it is
    /// kept as is. The outer eight-byte struct gives it the qualified name
    /// AnalysisDisplayStyleColorSettingsType.Enum.
    /// </summary>
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleDeformedShapeTextLabelType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleDiagramFenceType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleDiagramTextLabelType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleMarkerTextLabelType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleMarkerType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleVectorArrowheadScale
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleVectorOrientation
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleVectorPosition
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalysisDisplayStyleVectorTextType
{
    internal enum Enum { }
}

/// <summary>
/// Forty bytes, the same as the deformed-shape, diagram and markers-and-text settings above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct AnalysisDisplayVectorSettings
{
}

/// <summary>
/// Seventy-two bytes, or nine eight-byte words; the four FieldDomainPoints layouts below share this
/// size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct AnalysisResultSchema
{
}

/// <summary>
/// Thirty-two bytes, matching SpecialParameterValue further down.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DoubleParameterValue
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EoaType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Err
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalServiceId
{
}

/// <summary>
/// At 184 bytes, or twenty-three eight-byte words, this is the largest layout in this file. A
/// FailureMessage* steps 184 bytes, so the second message in a contiguous run begins at byte 184.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct FailureMessage
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct FieldDomainPoints
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct FieldDomainPointsByParameter
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct FieldDomainPointsByUV
{
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct FieldDomainPointsByXYZ
{
}

/// <summary>
/// Fifty-six bytes, or seven eight-byte words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct FieldValues
{
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct GRepHolder
{
}

/// <summary>
/// Eight bytes, as wide as one pointer in a 64-bit process; every Native-prefixed layout in this
/// file, in any namespace, reserves this same eight bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeColorEntryList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeDoubleList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleCell
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeIntList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeParameterSlot
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePathOfTravelList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePathOfTravelStatusList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeResolverA
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeResolverB
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSequence
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSpatialBuffer
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSpecialParameterSource
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeStatusRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeUVList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValueAtPointList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValueWeakPointer
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeVectorAtPointList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWeakPointer
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeXYZList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeXYZListList
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathOfTravel
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathOfTravelCalculationRequestType
{
    /// <summary>
    /// Same pattern as the display-style enums: no named constants and int underneath, so a request
    /// type cast from a native integer keeps its value unchanged.
    /// </summary>
    internal enum Enum { }
}

/// <summary>
/// Ninety-six bytes, or twelve eight-byte words, the second-largest layout here after
/// FailureMessage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct PathOfTravelCalculationServiceData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathOfTravelCalculationStatus
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResolvedResolverA
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResolvedResolverB
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RouteAnalysisSettings
{
}

/// <summary>
/// Eight bytes, like the route-analysis settings layout just above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialFieldManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialFieldPrimitiveHideMode
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SpecialParameterValue
{
}

namespace StdLayouts
{
    /// <summary>
    /// Each of the four StdLayouts records reserves eight bytes, whatever number its name carries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OpaqueRecord04
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OpaqueRecord06
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OpaqueRecord08
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OpaqueRecord09
    {
    }
}

/// <summary>
/// Forty bytes, as are ValueAtPointBase and VectorAtPoint below, while the NativeValueAtPointList
/// and NativeVectorAtPointList layouts reserve only eight.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ValueAtPoint
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ValueAtPointBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct VectorAtPoint
{
}

/// <summary>
/// Forty bytes, the size of the Windows CRITICAL_SECTION structure in a 64-bit process. Declaring
/// it lets managed code embed or point to one without knowing its fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

/// <summary>
/// The short-named layouts from aap to afv are each eight bytes with no fields. Managed code can
/// copy one whole or take its address, but has no member to read.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aap
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aaq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aar
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aas
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aat
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aau
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aav
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aaw
{
}

/// <summary>
/// The global aax, distinct from APIUnmanagedBoxes.aax; written as global::aax it always means this
/// one, whatever namespaces are imported.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aax
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct abc
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct abl
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct acd
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct afv
{
}

namespace b
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ba
{
}

namespace crs
{

    /// <summary>
    /// Every layout in crs reserves eight bytes and, outside the namespace, is named with the crs
    /// prefix, as in crs.NativeHandle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeAllocatorA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeAllocatorB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBlockRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeHandleHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aca
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aeo
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aes
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ajh
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aki
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct akj
    {
    }
}

namespace crs_impl
{
    /// <summary>
    /// Two eight-byte set layouts, named crs_impl.NativeDoubleSet and crs_impl.NativeElementIdSet
    /// from outside the namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeDoubleSet
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeElementIdSet
    {
    }
}

namespace d
{
    /// <summary>
    /// Eight bytes with no fields; its name and size are all it carries.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace l
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IPathOfTravelCalculationServerBridgeCreatorConstructor
    {
    }
}

namespace std
{
    /// <summary>
    /// These std types are C# structs declared here, each eight bytes with no fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeContainerRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativePointerRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeSequenceIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeSpatialBufferView
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeVectorHeader
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeVectorSlot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeStub
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeStubB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aem
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct afj
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct gk
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct gl
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct la
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lb
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct le
    {
        /// <summary>
        /// A _Bxty is nested in both le and lf; nesting makes them two separate types, each named
        /// through its enclosing struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct _Bxty
        {
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lf
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct _Bxty
        {
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lq
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagVARIANT
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct yy
{
}
