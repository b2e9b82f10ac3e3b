// Native struct declarations only this part uses, in the first commit's style.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Managed code never reads this 8-byte string block; ManagedToNativeString fills it through
/// AStringAssign.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
}

/// <summary>
/// A 152-byte block that the analyzer proxy always owns. DestructBuildingEnvelopeAnalyzer cleans it
/// up before the base release runs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct BuildingEnvelopeAnalyzer
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BuildingEnvelopeAnalyzerOptions
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConstructionSetBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewSystemsAnalysisReport
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DoubleParameterValue
{
}

/// <summary>
/// Like the other fieldless structs here, this gives a size and a type name only, so managed code
/// handles it solely through pointers. The proxies cast it to Element*.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisConstruction
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisDetailModel
{
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct EnergyAnalysisDetailModelOptions
{
}

/// <summary>
/// The empty nested Enum gives the native enumeration a managed type name without listing any
/// values; any 32-bit code can be cast to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisDetailModelTier
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisMaterial
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisOpening
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisOpeningType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisSpace
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisSurface
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisSurfaceType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisWindowType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyAnalysisZone
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EnergyModelType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Err
{
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct GRepHolder
{
}

/// <summary>
/// The 24 bytes are three 8-byte ElementIds; the converters read them by index, 0 to 2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HostOrLinkElementId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAllocatorBase
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAnalyzerHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeDoubleParamHandle
{
}

/// <summary>
/// The list converter reads a first pointer at this address and a last pointer one slot after it,
/// then copies one 8-byte ElementId per step.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeElementIdListHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeGcHandle
{
}

/// <summary>
/// The list converter reads first and last pointers here and steps through 24-byte
/// HostOrLinkElementId records.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHostLinkListRef
{
}

namespace NativeLayouts
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeAtyHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferAssign
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBufferRelease
    {
    }

    /// <summary>
    /// Only the first 8 bytes are read: the pointer to the tree's head node, with null meaning an
    /// empty map.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeDoubleMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeEmptyHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeFindable
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeRangeHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeTagHandle
    {
    }
}

namespace NativeLayouts2
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordE
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordF
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordG
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordH
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordI
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordK
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LongRecordL
    {
    }
}

/// <summary>
/// Read as first and last pointers into an array of EnergyAnalysisOpening pointers, one per step.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeOpeningListHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeParamValueHandle
{
}

/// <summary>
/// Holds one Polyloop pointer. The single converter reads it and then zeroes it, moving ownership
/// into the proxy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePolyloopHandle
{
}

/// <summary>
/// Its elements are 8-byte polyloop handles, each of which the array converter empties as it goes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePolyloopListHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePolyloopListRef
{
}

/// <summary>
/// AppWeakReference allocates 8 bytes for this handle and has ProxyLinkCreate fill it. getValidPtr
/// then resolves it through ProxyLinkGet.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeProxyLinkHandle
{
}

/// <summary>
/// Read as first and last pointers into an array of EnergyAnalysisSpace pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSpaceListHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSpecialParamHandle
{
}

/// <summary>
/// Read as first and last pointers into an array of EnergyAnalysisSurface pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSurfaceListHandle
{
}

/// <summary>
/// Read as first and last pointers into packed doubles, three per point. Example: one point spans
/// 24 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeXyzListHandle
{
}

/// <summary>
/// A 32-byte native loop. Whether the polyloop proxy owns it or borrows it through a weak link, the
/// link treats it as a ReferenceableClass.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct Polyloop
{
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SpecialParameterValue
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct SystemsAnalysisOptions
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SystemsAnalysisReportStyle
{
    internal enum Enum { }
}

/// <summary>
/// At 40 bytes, this matches the size of the Windows critical section on 64-bit platforms.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gbXMLOpeningType
{
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gbXMLSurfaceType
{
    internal enum Enum { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MaxSizeTraitsHe
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct MaxSizeTraitsZw
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBag
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeByteAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCounterA
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeCounterB
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeElementBlock
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeIterator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeList
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodePointer
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeValue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeNodeValueSlot
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeStringAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeWrapperHandle
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeWrapperSource
    {
    }
}
