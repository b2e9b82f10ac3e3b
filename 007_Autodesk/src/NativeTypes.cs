// Native declarations of the host classes this part passes by pointer; opaque blocks of the size the part frees them with.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Sequential layout with an explicit Size and no fields makes this struct exactly 8 bytes wide
/// with nothing readable inside. C# code can only take its address, hold a Parameter*, or copy the
/// 8 bytes as one unit. Pointer arithmetic steps by that size: for Parameter* p, p + 3 lands 24
/// bytes past p. Every struct in this file follows the same pattern and differs only in its name
/// and its Size value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Parameter
{}

/// <summary>
/// Identical layouts do not make identical types. A NodeEntryData* converts to a NodeEntryDataAlt*
/// only through an explicit cast, so the compiler keeps the two pointer kinds from being swapped by
/// accident.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeEntryData
{}

/// <summary>
/// This struct has the same 8-byte shape as NodeEntryData. Passing one where the other is expected
/// is a compile error, which keeps signatures that differ only in these types apart.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeEntryDataAlt
{}

/// <summary>
/// No fields are exposed, so a value of this type is only its 8 bytes of storage. Only code outside
/// C# that knows the layout can interpret those bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SharedBufferControlA
{}

/// <summary>
/// This struct matches SharedBufferControlA at 8 bytes. SharedBufferA and SharedBufferB in
/// namespace std are declared at 16 bytes, so a value of either is twice the width of a value of
/// this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SharedBufferControlB
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gp
{}

/// <summary>
/// A local of this type reserves 8 bytes in the current frame. Taking &amp;local yields a
/// NativeBlockHandle* that stays valid only until the method returns, so such a pointer must not be
/// kept past the call.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlockHandle
{}

/// <summary>
/// new FailureMessage() and default(FailureMessage) both produce 8 zero bytes. A struct with no
/// fields and no declared constructor has only the implicit zeroing one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessage
{}

/// <summary>
/// NativeCppClassAttribute from System.Runtime.CompilerServices records in metadata that this is an
/// unmanaged type. It changes neither the 8-byte size nor the lack of members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DiscardObjectsHospiceManager
{}

/// <summary>
/// Because it holds no references, this struct is an unmanaged type and can be used with
/// stackalloc. For example, stackalloc SpatialElementCalculationLocation[4] reserves 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialElementCalculationLocation
{}

/// <summary>
/// Assignment of a struct copies its 8 bytes. Two copies then occupy separate storage, so a change
/// made through a pointer to one is not seen through a pointer to the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SketchEditScope
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElemPick
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkHandle
{}

/// <summary>
/// Like SketchEditScope, this is a distinct 8-byte value type. The two cannot be assigned to each
/// other even though their sizes match.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EditScope
{}

/// <summary>
/// new ModelPath[10] allocates 80 bytes of zeroed element storage on the managed heap. Those bytes
/// can be moved by the collector unless they are pinned before a pointer into them is used.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ModelPath
{}

/// <summary>
/// MemoryMarshal.AsBytes over a Span&lt;PointCollection&gt; yields 8 bytes per element. A span of 5
/// elements views as 40 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCollection
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CombinableElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementSlowFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableView
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AdvancedLossFactor
{}

/// <summary>
/// The outer struct and its nested Enum are separate types. AlternateUnits stays 8 bytes because a
/// nested type adds no field, while AlternateUnits.Enum is a 4-byte int-based enum.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AlternateUnits
{
    /// <summary>
    /// The enum names no members and writes no base type, so it is backed by int. Every value comes
    /// from a cast such as (AlternateUnits.Enum)2, and Enum.IsDefined returns false for any input
    /// because nothing is named.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnalyticalToPhysicalAssociationManager
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AngularDim
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AngularDimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AnnotationMultipleAlignmentHelper
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcLengthDim
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcLengthDimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AreaBasedLoadBoundaryLineDataAccessor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BasePoint
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BasicLossFactor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BendingDetailPositionOptions
{
    /// <summary>
    /// With no named members, Enum.GetValues and Enum.GetNames return empty arrays. The zero
    /// default is the only value obtained without a cast, for example
    /// (BendingDetailPositionOptions.Enum)1 needs one.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlendElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BoundaryValidation
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BoundedSpace
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BoxPlacement
{
    /// <summary>
    /// ToString prints the number because no name matches: (BoxPlacement.Enum)3 prints "3". Text
    /// built from these values therefore shows digits only.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BrowserOrganization
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BrowserOrganizationType
{
    /// <summary>
    /// Enum.Parse accepts numeric text even when no names exist, so "2" parses to the value 2.
    /// Non-numeric text has no name to match and throws ArgumentException.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BuildingOperatingYearSchedule
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CircleLightShape
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ColorFillLegend
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ColorPreset
{
    /// <summary>
    /// A switch over this enum cannot use named cases. Each label must be a constant cast such as
    /// case (ColorPreset.Enum)1, and the type rules out no int value.
    /// </summary>
    internal enum Enum
    {
    }
}

/// <summary>
/// Declared at global scope, while CompressedPair and CompressedPairFirst sit in namespace std.
/// Code in the std namespace reaches this type by its bare name, because lookup continues outward
/// to the global namespace.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CompressedPairSecond
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectorElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectorProfileType
{
    /// <summary>
    /// Comparison works on the underlying int, so (ConnectorProfileType.Enum)5 &gt;
    /// (ConnectorProfileType.Enum)2 is true. Sorting values of this enum orders them numerically.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CoordinateSystemDisplayElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CopyPasteOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveByPointsUtils
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveByPointsUtilsWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveElementFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveElementType
{
    /// <summary>
    /// Casting into an enum does not check range: (CurveElementType.Enum)(-1) compiles and runs,
    /// because an int-backed enum accepts every int.
    /// </summary>
    internal enum Enum
    {
    }
}

/// <summary>
/// CurveLoop and CurveLoopPointerSlot are unrelated 8-byte types. A CurveLoop* stored where a
/// CurveLoopPointerSlot* is expected needs an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveLoop
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveLoopPointerSlot
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveProjectionType
{
    /// <summary>
    /// Inside the enclosing struct, the bare name Enum refers to this nested type and hides
    /// System.Enum. Calls such as System.Enum.IsDefined written inside the struct must therefore be
    /// fully qualified.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomFieldData
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomFieldDataHolder
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomFieldDataWeakPointer
{}

/// <summary>
/// Declared at 16 bytes, twice the common 8, so pointer steps on CustomFieldGraphics* advance 16
/// bytes. Element 4 of a contiguous run begins at byte 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CustomFieldGraphics
{}

/// <summary>
/// Passing a value of this type by value copies all 64 bytes on each call. Passing it by ref or by
/// pointer moves only an address, which is 8 bytes in a 64-bit process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct CustomFieldInformation
{}

/// <summary>
/// At 24 bytes, element 3 of a contiguous run starts at byte 72.
/// Unsafe.SizeOf&lt;CustomFieldNecessaryData&gt;() reports 24 without needing an unsafe context.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CustomFieldNecessaryData
{}

/// <summary>
/// The widest of the CustomField types. stackalloc CustomFieldOneRowData[2] reserves 464 bytes, and
/// p + 1 moves 232 bytes forward from p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct CustomFieldOneRowData
{}

/// <summary>
/// Declared at 8 bytes against the row data's 232, so a value of one cannot stand in for a value of
/// the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomFieldOneRowDataHandle
{}

/// <summary>
/// Shares the 24-byte size of CustomFieldNecessaryData but is a different type. A CustomFieldValue*
/// needs an explicit cast to be used as the other kind of pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct CustomFieldValue
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomFieldValueComputaionResult
{
    /// <summary>
    /// Values of this enum arrive as bare ints. Comparing with 0 is the only test that needs no
    /// cast, since the literal 0 converts implicitly to any enum and default is 0.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CustomInitialColor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBView3d
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewAnonDrafting
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewDrafting
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewPlan
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewRendering
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewSchedule
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DBViewSection
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DGNImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DWGImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatasmithExporterWeakRecord
{}

/// <summary>
/// Sized at 40 bytes, so a by-value copy moves 40 bytes. Three values laid side by side span 120
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct DatasmithRevitExporterOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatumEnds
{
    /// <summary>
    /// Bitwise operators are defined for every enum type, so (DatumEnds.Enum)1 | (DatumEnds.Enum)2
    /// yields 3 without any Flags attribute.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatumExtentType
{
    /// <summary>
    /// Enum.IsDefined(typeof(DatumExtentType.Enum), 0) is false, since even the zero value has no
    /// name here.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DatumPlane
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DiameterDimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Dimension
{}

/// <summary>
/// Marshal.SizeOf reports 80 for this type because the Size field sets the marshaled size as well
/// as the managed one. Two adjacent values occupy 160 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80)]
[NativeCppClass]
internal struct DimensionEqualityLabelFormatting
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimensionStyle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DimensionStyleType
{
    /// <summary>
    /// Boxing a value, as when it is passed as object, keeps the enum type. Unboxing back to
    /// DimensionStyleType.Enum or to int succeeds.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DrawLayer
{
    /// <summary>
    /// Conversion to int is explicit: (int)(DrawLayer.Enum)4 yields 4, and there is no implicit
    /// path in either direction except from the literal 0.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DuctSystemType
{
    /// <summary>
    /// Each nested Enum is its own type. A DuctSystemType.Enum value cannot be passed where
    /// ElectricalSystemType.Enum is expected without casting through int.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Edge
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElectricalSystemType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementIntersectsElementFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementIntersectsFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementIntersectsSolidFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExportColumnHeaders
{
    /// <summary>
    /// ExportColumnHeaders.Enum and ExportTextQualifier.Enum can hold equal ints and still be
    /// different types. Comparing them directly with == does not compile.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExportTextQualifier
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalDataManagerCommand
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalDataManagerCommandId
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalDataManagerDataItem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalDataManagerUtils
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalResourceReference
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalResourceType
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExternalServiceId
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExtrusionElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FaceSplitter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FamilyGeomCombination
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FilledRegion
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FilledRegionAttributes
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FolderItemInfo
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FormatOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GArc
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GBRep
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GEdge
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GRenderSettings
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GRepHolder
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GenSweep
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GeoLocation
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GeoSite
{}

/// <summary>
/// fixed (Grid* p = &amp;array[0]) pins a Grid[] so the address stays put while it is used. After
/// the fixed block ends, the collector may move the array again.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Grid
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GridAttributes
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GridChain
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HVACLoadBuildingTypeElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HVACLoadScheduleElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HVACLoadSpaceTypeElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HVACLoadTypeElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HemisphericalLightDistribution
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HorizontalAlignmentStyle
{
    /// <summary>
    /// HasFlag tests bits, not names:
    /// ((HorizontalAlignmentStyle.Enum)3).HasFlag((HorizontalAlignmentStyle.Enum)1) is true,
    /// because 3 contains bit 1.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HostOrLinkElementId
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IExternalDataManagerServer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageInstance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImagePlacementOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageSymbol
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageTypeOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageTypeOptionsWeakRecord
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageTypeSource
{
    /// <summary>
    /// Enum.GetUnderlyingType reports Int32 for this enum, since no base type is written on the
    /// declaration.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImageTypeStatus
{
    internal enum Enum
    {
    }
}

/// <summary>
/// This record is declared at global scope, while ImplRecord072 and ImplRecord078 live in namespace
/// crs_impl. Code outside that namespace must qualify those two, but not this one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImplRecord073
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImportInstance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImportOptions3DM
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ImportPlacement
{
    /// <summary>
    /// The literal 0 converts implicitly to any enum, so ImportPlacement.Enum p = 0 compiles, while
    /// p = 1 needs a cast.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IndependentTag
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialColor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialColorWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialFluxIntensity
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialIlluminanceIntensity
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialIntensity
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialLuminousIntensity
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InitialWattageIntensity
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InsertableObj
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Instance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LabelType
{
    /// <summary>
    /// new LabelType.Enum[3] holds three zeros, none of them named. Array elements of enum type
    /// start at the zero value like any int.
    /// </summary>
    internal enum Enum
    {
    }
}

/// <summary>
/// Leader is declared at 144 bytes, so a Leader[] of length 3 holds 432 bytes of element data. Each
/// element starts 144 bytes after the previous one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct Leader
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LeaderEndCondition
{
    /// <summary>
    /// LeaderEndCondition, LeaderShape and LeadersPresentationMode each wrap their own empty enum.
    /// Their values cannot be mixed without casts, and each wrapper stays 8 bytes while Leader
    /// itself is 144.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LeaderShape
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LeadersPresentationMode
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Level
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LevelAssociationCell
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LevelAttributes
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightDimmingColor
{
    /// <summary>
    /// sizeof on this enum is 4 and allowed in safe code, half the 8 bytes declared for the
    /// enclosing struct.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightDistribution
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightDistributionStyle
{
    internal enum Enum
    {
    }
}

/// <summary>
/// LightFamily is declared at 32 bytes. A pointer walk over consecutive values advances 32 bytes
/// each step, so index 2 begins at byte 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct LightFamily
{}

/// <summary>
/// Matches LightFamily at 32 bytes but is a separate type. An assignment between the two does not
/// compile.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct LightGroupProxy
{}

/// <summary>
/// Declared at 24 bytes, one of the few types here wider than 8. A by-value parameter of this type
/// copies 24 bytes per call.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct LightGroupManager
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightShape
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightShapeStyle
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LightShapeWeakPointer
{}

/// <summary>
/// Also 24 bytes, the same as LightGroupManager. Equal sizes still give distinct types, so neither
/// converts to the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct LightType
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LineAndTextAttrSymbol
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LineLightShape
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinearDimString
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinearDimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkLoadResult
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkedFileStatus
{
    /// <summary>
    /// Equality compares the ints: (LinkedFileStatus.Enum)0 == default(LinkedFileStatus.Enum) is
    /// true.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LossFactor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MultiReferenceAnnotation
{}

/// <summary>
/// At 136 bytes, this options block is copied in full on every by-value pass. stackalloc
/// MultiReferenceAnnotationOptions[2] reserves 272 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
internal struct MultiReferenceAnnotationOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MultiReferenceAnnotationType
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAngularOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeArcLengthOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAreaBasedLoadBoundaryWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAreaBoundaryLineHandle
{}

/// <summary>
/// NativeBlock01 and NativeBlock001 are different identifiers and so different types, even though
/// their suffixes look alike. Each is 8 bytes with no members.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock001
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock004
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock01
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock013
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock015
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock02
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock046
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock05
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock062
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock065
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock07
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock074
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock079
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock08
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock080
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock081
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock082
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock084
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock085
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock090
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock091
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock092
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock094
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock124
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock126
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock127
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock132
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock14
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock18
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock25
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock33
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock48
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock49
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock50
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock51
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock53
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock56
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock63
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock69
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBoundaryValidationWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBuffer64
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBufferHandle
{}

/// <summary>
/// Having no reference fields, this type satisfies a where T : unmanaged constraint. It can
/// therefore be used in generic code that takes T* or calls sizeof(T).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCommandList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveElementList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveListHandle
{}

/// <summary>
/// NativeCurveLoopList and NativeCurveLoopList2 are unrelated 8-byte types. A method typed for one
/// rejects a pointer to the other at compile time.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveLoopList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveLoopList2
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCustomFieldGraphicsList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCustomFieldRowList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCustomFieldRowListRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCustomFieldValueList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeDataItemList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeDiameterOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeEqualityLabelList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeGeometryObjectListHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleAcq
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleBus
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleBwr
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleNe
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeInitialIntensityWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLightFamilyWeakRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLightGroupListHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLightGroupManagerWeakRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLightGroupProxyWeakRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLightTypeWeakRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLineList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeMoveHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeOneRowWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePropertiesWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRadialOptions
{}

/// <summary>
/// NativeReferenceList and NativeReferenceListHandle have the same 8-byte size. Only their names
/// separate them, so signatures that use each cannot be interchanged.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeReferenceList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeReferenceListHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeScheduleFieldWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeScheduleItemList
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSlotBtw
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeSlotHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeValidateCurveLoopsWeakPointer
{}

/// <summary>
/// NativeWeakPointer, NativeWeakPointer2 and NativeWeakRef are three unrelated 8-byte types.
/// Converting between their pointer types requires an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWeakPointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWeakPointer2
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeWeakRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OBJImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueWeakRecord
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OrdinateDimLineStyle
{
    /// <summary>
    /// The four Ordinate enums around OrdinateDimSetting share the same empty int-backed shape but
    /// are separate types. A value for one needs a cast through int to become another.
    /// </summary>
    internal enum Enum
    {
    }
}

/// <summary>
/// Declared at 32 bytes, four times the common width. Index 1 of a contiguous run starts at byte 32
/// and index 3 at byte 96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct OrdinateDimSetting
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OrdinateOriginVisibility
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OrdinateTextOrientation
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OrdinateTextPosition
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OutdoorAirFlowStandard
{
    /// <summary>
    /// The ++ and -- operators apply to enums, so incrementing a zero value gives 1, which still
    /// has no name.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Outline
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Path3d
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PhotometricWebLightDistribution
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PipeSystemType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PlanViewPlane
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PlanViewRange
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PlanViewRangeError
{
    /// <summary>
    /// Any int can be stored here, including negatives. Code reading a value should not assume it
    /// falls in a small range, because the empty enum places no limit.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PlaneRef
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCloudColorEncoding
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCloudFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCloudFoundStatus
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCloudInstance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointCloudType
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointLightShape
{}

/// <summary>
/// Sized at 48 bytes. Two values side by side take 96 bytes, and a by-value return copies all 48.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct PointLocationOnCurve
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointOnCurveMeasureFrom
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointOnCurveMeasurementType
{
    /// <summary>
    /// PointOnCurveMeasureFrom.Enum and PointOnCurveMeasurementType.Enum are distinct. Assigning
    /// one to a variable of the other fails without a cast.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointRelativeToPointData
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PresetInitialColor
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProjectInfo
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProjectPosition
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RadialDim
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RadialDimensionGeometryOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Record107
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RectangleLightShape
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RefPlane
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReferencePoint
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RevisionCloud
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RevolutionElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RowHeightOverrideOptions
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RvtLinkInstance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SATImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SKPImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct STEPImportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct STLImportOptions
{}

/// <summary>
/// SchedulableField is 24 bytes and ScheduleField is 168. Neither can be copied into the other, and
/// a ScheduleField* steps seven times as far as a SchedulableField*.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct SchedulableField
{}

/// <summary>
/// At 168 bytes, stackalloc ScheduleField[3] reserves 504 bytes. Passing it by ref avoids copying
/// all 168 bytes per call.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct ScheduleField
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleFieldDisplayType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleFieldId
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleFieldMultipleValuesDisplayType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleFieldType
{
    internal enum Enum
    {
    }
}

/// <summary>
/// Declared at 40 bytes, the same width as ScheduleHeightsOnSheet. The two remain separate types
/// despite the matching size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ScheduleFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleFilterType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleHeadingOrientation
{
    internal enum Enum
    {
    }
}

/// <summary>
/// ScheduleHeightsHandle and ScheduleHeightsWeakRecord are 8 bytes, while ScheduleHeightsOnSheet is
/// 40. A value of the 40-byte type does not fit where an 8-byte one is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleHeightsHandle
{}

/// <summary>
/// 40 bytes: element 2 in a contiguous run begins at byte 80.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct ScheduleHeightsOnSheet
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleHeightsWeakRecord
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleHorizontalAlignment
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleInstance
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleItem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleSchema
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleSchemaWeakRecord
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleSortGroupField
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleSortOrder
{
    /// <summary>
    /// Enum.ToString with the "D" format prints the decimal value. Here that matches the default
    /// output, because there are no names to print instead.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ScheduleVerticalAlignment
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SelectionFilterAction
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SheetCollection
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SheetDuplicateOption
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SketchPlane
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SortingOrder
{
    /// <summary>
    /// Converting with Convert.ToInt32 or (int) gives the stored number. That number is the only
    /// identity a value of this enum has.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialElementCalculationPoint
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialElementFromToCalculationPoints
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SphericalLightDistribution
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpotElevation
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpotElevationStyle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpotLightDistribution
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StorageType
{
    /// <summary>
    /// A value boxed as StorageType.Enum unboxes to int as well as to its own type, because
    /// unboxing permits an enum's underlying type.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StripedRowPattern
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SystemClassification
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableCellCombinedParameterData
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableCellStyle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TableData
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TagHeadAlignment
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TagHeadPositionOptions
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TagMode
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TagOrientation
{
    /// <summary>
    /// Like the other enums here, zero is the default for fields and array elements. Code that
    /// leaves a value unset sees 0.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Text3dElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct UnderlayOrientation
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ValidateCurveLoopsOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct VerticalAlignmentStyle
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewOrientation3D
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewScheduleExportOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Viewport
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ViewportRotation
{
    /// <summary>
    /// Casting from long truncates silently in unchecked code:
    /// (ViewportRotation.Enum)(long)int.MaxValue + 1 becomes int.MinValue. Enable checked
    /// arithmetic to catch that.
    /// </summary>
    internal enum Enum
    {
    }
}

/// <summary>
/// Declared here at 8 bytes with no fields. From C# it can be handled only as an 8-byte block or
/// through a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct atm
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aui
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct avh
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bay
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bbh
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bbi
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct buf
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct buz
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bxp
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cnf
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cnh
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct crz
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ct
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct hv
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ld
{}

/// <summary>
/// Likewise 8 bytes with no members. Any C# code that holds it works through its address or copies
/// the 8 bytes whole.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagVARIANT
{}

namespace ATL
{
    /// <summary>
    /// The nested struct below is a separate type, not a field. ATLImplementationDetails stays 8
    /// bytes, and outside code names the inner type as
    /// ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ATLImplementationDetails
    {
        /// <summary>
        /// The empty body with Size 8 gives this inner type its own 8 bytes. From C# it is usable
        /// only as a typed address or a by-value copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct CAtlStringMgrStaticInitializer
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ayh
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bem
    {}
}

namespace Native
{
    /// <summary>
    /// Types in namespace Native are addressed as Native.BlockAllocator and so on. The namespace
    /// keeps them apart from any same-named type elsewhere in the assembly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BlockAllocator
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeAuxHandle
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBlock16
    {}

    /// <summary>
    /// NodeAllocator and NodeAllocatorAlt mirror NodeEntryData and NodeEntryDataAlt as pairs of
    /// equally sized, distinct 8-byte types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeAllocator
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeAllocatorAlt
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record040
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record041
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record043
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record046
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record047
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record050
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record056
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record058
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record063
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record068
    {}

    /// <summary>
    /// SharedBufferOwnerA and SharedBufferOwnerB are 8 bytes here in Native. SharedBufferControlA
    /// and SharedBufferControlB at global scope are also 8, and SharedBufferA and SharedBufferB in
    /// std are 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferOwnerA
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferOwnerB
    {}
}

namespace StdLayouts
{
    /// <summary>
    /// Each LayoutSlot is a separate 8-byte type. StdLayouts.LayoutSlot05 and
    /// StdLayouts.LayoutSlot07 give unrelated pointer types even though their shapes match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot01
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot02
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot03
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot04
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot05
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot07
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot08
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot09
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot10
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot11
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot12
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot13
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot14
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot15
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot16
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot18
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot19
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot20
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot21
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot22
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot23
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot24
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot25
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot26
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot27
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot28
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot29
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutSlot30
    {}
}

namespace aa
{
    /// <summary>
    /// Each short namespace from here on declares its own __clr_placement_new_t. The qualified
    /// names differ, so each is a separate 8-byte type. A using directive for two of these
    /// namespaces makes the bare name ambiguous wherever it is used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ab
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ad
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ai
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace aj
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ak
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace am
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ao
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ap
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace av
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ax
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace ay
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace az
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bd
{
    /// <summary>
    /// This namespace holds three constructor types and its own __clr_placement_new_t. All four are
    /// field-less 8-byte structs, told apart only by name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ICustomFieldPropertiesBridgeCreatorConstructor
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ICustomFieldServerBridgeCreatorConstructor
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IExternalDataManagerServerBridgeCreatorConstructor
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bf
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bg
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bh
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bk
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bm
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bn
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace bo
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace crs_impl
{
    /// <summary>
    /// ImplRecord072 and ImplRecord078 sit in crs_impl. From outside that namespace they must be
    /// written crs_impl.ImplRecord072 and crs_impl.ImplRecord078.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ImplRecord072
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ImplRecord078
    {}
}

namespace g
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace q
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace std
{
    /// <summary>
    /// std.NodeEntry and std.NodeEntryAlt are different types from the global NodeEntryData and
    /// NodeEntryDataAlt, even though all four are 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeEntry
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeEntryAlt
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferBaseA
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferBaseB
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatedBlock
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AuxTarget
    {}

    /// <summary>
    /// CompressedPair and CompressedPairFirst live in std, while CompressedPairSecond is declared
    /// at global scope. Only the std types need the std qualifier from outside.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CompressedPair
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CompressedPairFirst
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeHandleAlt
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record102
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record105
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record108
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct Record118
    {}

    /// <summary>
    /// SharedBufferA is 16 bytes, double its 8-byte control and holder types. Pointer steps on
    /// SharedBufferA* advance 16 bytes each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct SharedBufferA
    {}

    /// <summary>
    /// Also 16 bytes, paired with SharedBufferA. Assigning one to the other does not compile
    /// despite the equal size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct SharedBufferB
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferHolderA
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SharedBufferHolderB
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Exact_args_t
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base0
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aba
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct acf
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avc
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avf
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avg
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avm
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avn
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avo
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct avr
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bax
    {}

    /// <summary>
    /// bez keeps Size 8 although its nested _Bxty is 16 bytes. A nested type adds nothing to the
    /// outer struct unless a field of that type is declared, and bez declares none.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bez
    {
        /// <summary>
        /// Explicit layout with Size 16 fixes this type at 16 bytes. Under Explicit layout, every
        /// instance field added later must carry a FieldOffset attribute, or the type fails to
        /// compile.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        [NativeCppClass]
        internal struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bfh
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cne
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cng
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cnu
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cnv
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct hl
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ky
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lc
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct mn
    {
        /// <summary>
        /// Same 16-byte explicit shape as the _Bxty nested in bez. The two are different types,
        /// told apart by the struct that encloses each.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        [NativeCppClass]
        internal struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct nm
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct rx
    {}
}

namespace v
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace w
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace y
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

namespace z
{
    /// <summary>
    /// The last of the placement types. Like the others, it is a field-less 8-byte struct
    /// identified only by its namespace-qualified name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}
}

