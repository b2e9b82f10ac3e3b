/*
 * Declares opaque value types that stand for native C++ types, each marked with
 * NativeCppClassAttribute from System.Runtime.CompilerServices and sized through StructLayout from
 * System.Runtime.InteropServices. No struct here declares a field, property or method, so managed
 * code can name, size, copy and pass these types but cannot read their bytes through any member.
 * Most reserve 8 bytes. A few reserve 16 to 184 bytes, and some have no Size and so get the 1-byte
 * size of an empty struct. Wrapper structs without a Size only scope a nested, memberless Enum
 * whose values are plain ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Has no StructLayout size and no fields, so this wrapper is an empty 1-byte struct. It serves
/// only as the scope through which the nested type is written
/// AlignedFreeFormSetOrientationOptions.Enum.
/// </summary>
[NativeCppClass]
internal struct AlignedFreeFormSetOrientationOptions
{
	/// <summary>
	/// Declares no members, so its underlying type defaults to int (4 bytes) and default(Enum) is
	/// 0. Any int can be cast in without a range check, because no named constant bounds the set.
	/// </summary>
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves exactly 8 bytes with no declared fields, so Marshal.SizeOf returns 8. Managed code can
/// store, copy or pass an instance, but no member exists through which to read those bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AreaReinforcement
{
}

[NativeCppClass]
internal struct AreaReinforcementLayerType
{
	/// <summary>
	/// Has no named constants, so Enum.GetValues on this type returns an empty array and
	/// Enum.IsDefined is false for every value, including 0.
	/// </summary>
	internal enum Enum
	{
	}
}

/// <summary>
/// Has the same 8-byte footprint as AreaReinforcement, yet the two are distinct types. Assigning
/// one to the other does not compile, so equal size gives no interchangeability.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AreaReinforcementType
{
}

/// <summary>
/// Holds no reference-type fields, which makes it an unmanaged type. It satisfies the unmanaged
/// generic constraint and can be addressed through a pointer such as ArrayHandle*.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArrayHandle
{
}

/// <summary>
/// Reserves 40 bytes, five 8-byte slots. A default instance is 40 zero bytes, and copying it by
/// value duplicates all 40 bytes rather than sharing them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct BarTypeDiameterOptions
{
}

[NativeCppClass]
internal struct BendingDetailAngularDimensionsDisplayOptions
{
	/// <summary>
	/// ToString on a value of this memberless enum yields the number's digits; for example, a value
	/// cast from 3 prints as 3 because no name matches.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailAngularDimensionsMeasurementOptions
{
	/// <summary>
	/// Values compare by their underlying int, so a value cast from 2 sorts before one cast from 5
	/// even though neither has a name.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailBendDiameterDimensionType
{
	/// <summary>
	/// Enum.Parse accepts a numeric string here, so parsing "7" gives the value 7. Any non-numeric
	/// text throws ArgumentException because no name can match.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailCustomFieldMultipleValuesIndicatorOptions
{
	/// <summary>
	/// Casting a long in the default unchecked context keeps only the low 32 bits of the int
	/// underlying type, so 4294967297 arrives as 1.
	/// </summary>
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves 168 bytes, twenty-one 8-byte slots. An array of 4 instances lays their data 168 bytes
/// apart, 672 bytes in all, and each by-value copy moves the full 168.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct BendingDetailCustomFieldProperties
{
}

[NativeCppClass]
internal struct BendingDetailDimensionTextPosition
{
	/// <summary>
	/// No Flags attribute is applied, so ToString does not split a value into combined names. With
	/// no names declared it prints the plain number in every case.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailDisplayMode
{
	/// <summary>
	/// Enum.TryParse on text that is not a number returns false and leaves the out value at 0,
	/// since there are no names to match.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailDisplayParametersOptions
{
	/// <summary>
	/// Any int from int.MinValue to int.MaxValue is a valid runtime value of this type, so code
	/// that receives one must cope with values that carry no name.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailFor3DShapesOptions
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailLevelOfDetail
{
	/// <summary>
	/// A switch over this type can only use cast numeric constants as case labels, such as
	/// (BendingDetailLevelOfDetail.Enum)1, because no member names exist to write.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailSegmentLengthsDisplayOptions
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailSegmentsRepresentation
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BendingDetailTypeMultipleValuesIndicatorOptions
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BentFabricBendDirection
{
	/// <summary>
	/// Enum.GetNames returns an empty array for this type, so code that builds a list of choices
	/// from names finds none.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct BentFabricStraightWiresLocation
{
	/// <summary>
	/// HasFlag with a value cast from 0 returns true for every instance, since a zero mask sets no
	/// bits to check.
	/// </summary>
	internal enum Enum
	{
	}
}

/// <summary>
/// Because it has no fields and a fixed 8-byte size, the interop marshaler treats it as blittable
/// and copies its bytes across a native call without conversion.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BrushHandle
{
}

/// <summary>
/// stackalloc BuilderHandle[4] reserves 32 bytes on the stack, four times the declared 8, because
/// element size follows the Size value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BuilderHandle
{
}

/// <summary>
/// Boxing an instance copies its 8 bytes into a new heap object, so from then on the box and the
/// original local are separate storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CAtlReleaseManagedClassFactories
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CAtlStringMgr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CAtlStringMgrStaticInitializer
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CComBSTR
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CComCriticalSection
{
}

/// <summary>
/// Reserves 8 bytes, while tagVARIANT near the end reserves 24, so the two layouts differ by 16
/// bytes and one cannot be read in place of the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CComVariant
{
}

/// <summary>
/// With no constructor or fields declared, new CFileTimeSpan() produces the same 8 zero bytes as
/// default(CFileTimeSpan).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CFileTimeSpan
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CNilStringData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CollectionHandle
{
}

/// <summary>
/// MemoryMarshal.AsBytes over a Span&lt;ConstraintHandle&gt; of length 3 gives a 24-byte view,
/// because each element contributes its declared 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConstraintHandle
{
}

/// <summary>
/// Reserves 8 bytes, whereas RebarConstraintsManager reserves 48, so the larger struct's contents
/// cannot fit in this one's storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConstraintsManagerHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerHandle2
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerItemHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CopyHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CopyableHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CoverType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CursorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveHandle2
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DataHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DetailHandle
{
}

[NativeCppClass]
internal struct DistributionType
{
	/// <summary>
	/// GetEnumUnderlyingType on this type returns System.Int32, the default for an enum declared
	/// without a base type.
	/// </summary>
	internal enum Enum
	{
	}
}

/// <summary>
/// Passing an instance with in or ref hands over a reference to the caller's 8 bytes instead of a
/// copy, so both sides see the same storage location.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EndTreatmentType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EntryHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EoaType
{
}

/// <summary>
/// Declares only its 8-byte size, so no error code, message or other member can be read from
/// managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Err
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricArea
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricAreaType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricHandle2
{
}

[NativeCppClass]
internal struct FabricHostReference
{
	/// <summary>
	/// A freshly allocated array of this enum, for example new FabricHostReference.Enum[3], holds 0
	/// in all three slots, and 0 has no name here.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct FabricLapSplicePosition
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct FabricLocation
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricReinSpanSymbol
{
}

/// <summary>
/// Reserves 32 bytes, four 8-byte slots. RebarRoundingManager further down has the same size, while
/// ReinforcementRoundingManager reserves only 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct FabricRoundingManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricSheet
{
}

[NativeCppClass]
internal struct FabricSheetAlignment
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricSheetHandle
{
}

[NativeCppClass]
internal struct FabricSheetLayoutPattern
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricSheetType
{
}

/// <summary>
/// Reserves 64 bytes, eight 8-byte slots. A List&lt;FabricWireItem&gt; of 10 items keeps 640 bytes
/// of element data in its backing array, and that data is copied whenever the list grows.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct FabricWireItem
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricWireType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FabricWireWeakLink
{
}

/// <summary>
/// FailureHandle is 8 bytes while FailureMessage near the end is 184, so their storage sizes differ
/// by 176 bytes and neither can stand in for the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FilterHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FreeFormAccessorHandle
{
}

/// <summary>
/// Occupies 8 bytes of plain storage but declares no GCHandle or object field, so the garbage
/// collector does not treat these bytes as a reference it must track.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcHandleWrapper
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GcHandleWrapperB
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GroupHandle
{
}

[NativeCppClass]
internal struct HorizontalTextAlignment
{
	/// <summary>
	/// Two values of this type are equal under == exactly when their underlying ints match, so
	/// values cast from 4 and 4 are equal with no names involved.
	/// </summary>
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IAtlStringMgr
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IteratorHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LayoutHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LineHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ManagerHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MapHandle
{
}

[NativeCppClass]
internal struct MultiplanarOption
{
	/// <summary>
	/// Convert.ToInt32 on a value of this type returns the same number it was cast from; the round
	/// trip through int loses nothing.
	/// </summary>
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAbbreviationTagCollection
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeAreaReinforcementArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeEdgeLink
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeFabricAreaArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeFabricSheetArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle1
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle2
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle4
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle5
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle6
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle7
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandle8
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeHandleBehaviorArray
{
}

/// <summary>
/// Reserves 8 bytes, the width of a C# long. It declares no long field, so the bytes have no
/// managed interpretation. Like the other NativeLongSlot types that follow, it is a separate type
/// that is not assignable to its neighbours.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot002
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot005
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot034
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot044
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot051
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot058
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot060
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot061
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot062
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot064
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot088
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot093
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot104
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot109
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot110
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot114
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot115
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot116
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot117
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot124
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot125
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot130
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot131
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLongSlot135
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeMultiplanarLink
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativePathReinforcementArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRebarArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRebarContainerArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeRebarSpliceGeometryArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeReinforcementDataArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeShapeConstraintCollection
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeShapeListeningDimensionCollection
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeTransformHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeVertexLink
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeXYZArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OptionsHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ParameterManagerHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathReinSpanSymbol
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathReinforcement
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PathReinforcementType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Rebar
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarBarType
{
}

/// <summary>
/// Reserves 144 bytes, eighteen 8-byte slots. Passing it by value copies all 144 bytes, so in or
/// ref parameters avoid that copy at this size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144)]
[NativeCppClass]
internal struct RebarBendData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarBendingDetailType
{
}

/// <summary>
/// Reserves 48 bytes, six 8-byte slots, the same as RebarConstraintsManager below and 8 more than
/// RebarConstraint's 40.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct RebarConstrainedHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct RebarConstraint
{
}

[NativeCppClass]
internal struct RebarConstraintTargetHostFaceType
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarConstraintType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct RebarConstraintsManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarContainer
{
}

/// <summary>
/// Reserves 24 bytes, three 8-byte slots, while IteratorHandle and _Iterator_base12 each reserve 8,
/// so these iterator-named types do not share a layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct RebarContainerCIter
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarContainerItem
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarContainerParameterManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarContainerType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarCoupler
{
}

[NativeCppClass]
internal struct RebarCouplerError
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarCurvesData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarCurvesDataNative
{
}

[NativeCppClass]
internal struct RebarDeformationType
{
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves 24 bytes, like RebarShapeDrivenAccessor, while FreeFormAccessorHandle reserves 8. The
/// accessor structs occupy three times the handle's storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct RebarFreeFormAccessor
{
}

[NativeCppClass]
internal struct RebarFreeFormValidationResult
{
	/// <summary>
	/// Enum.Format with the "G" format prints the decimal number for every value of this type,
	/// since there is no name to substitute.
	/// </summary>
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarGeometryHandle
{
}

[NativeCppClass]
internal struct RebarHandleBehavior
{
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves 40 bytes, while RebarHandleNameDataNative just below reserves 8. The two names differ
/// only by the Native suffix, yet their sizes differ by 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct RebarHandleNameData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarHandleNameDataNative
{
}

/// <summary>
/// Reserves 40 bytes against the 8 of RebarHandlePositionDataNative, the same 40-to-8 split as the
/// name-data pair above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct RebarHandlePositionData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarHandlePositionDataNative
{
}

[NativeCppClass]
internal struct RebarHandleType
{
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves 40 bytes, matching RebarHandleNameData and RebarHandlePositionData; an array of 3 spans
/// 120 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct RebarHandlesData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarHandlesWeakLink
{
}

[NativeCppClass]
internal struct RebarHookOrientation
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarHookType
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarHostData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarInSystem
{
}

[NativeCppClass]
internal struct RebarLayoutRule
{
	/// <summary>
	/// An array of 10 values of this enum takes 40 bytes of element data, 4 bytes per int-sized
	/// value.
	/// </summary>
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarPresentationMode
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarReinforcementData
{
}

/// <summary>
/// Reserves 32 bytes; a default instance is 32 zero bytes, with nothing that marks it as
/// initialised or not.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct RebarRoundingManager
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShape
{
}

[NativeCppClass]
internal struct RebarShapeArcReferenceType
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarShapeBendAngle
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraint
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraint180DegreeBendArcLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraint180DegreeBendRadius
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraint180DegreeDefaultBend
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintAngleFromFixedDir
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintArcLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintChordLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintCircumference
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintDiameter
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintEdgeLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintFixedEdgeDir
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintProjectedEdgeLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintRadius
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeConstraintSagittaLength
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeDefinition
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeDefinitionByArc
{
}

[NativeCppClass]
internal struct RebarShapeDefinitionByArcType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeDefinitionBySegments
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct RebarShapeDrivenAccessor
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeEdge
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeListeningDimension
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeMultiplanarDefinition
{
}

/// <summary>
/// Declares Size = 1 outright, the same byte count an empty struct gets without the attribute, so
/// it matches the footprint of the enum wrapper structs.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1)]
[NativeCppClass]
internal struct RebarShapeParameters
{
}

[NativeCppClass]
internal struct RebarShapeSegmentEndReferenceType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarShapeVertex
{
}

[NativeCppClass]
internal struct RebarShapeVertexTurn
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarSpliceByRulesError
{
	internal enum Enum
	{
	}
}

/// <summary>
/// Reserves 16 bytes, two 8-byte slots, twice the size of the 8-byte types that fill most of this
/// file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct RebarSpliceByRulesResult
{
}

[NativeCppClass]
internal struct RebarSpliceByRulesRunOutPosition
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarSpliceError
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarSpliceGeometry
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarSpliceOptions
{
}

[NativeCppClass]
internal struct RebarSplicePosition
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarSpliceRules
{
}

[NativeCppClass]
internal struct RebarSpliceShiftOption
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct RebarStyle
{
	/// <summary>
	/// Casting an int and back always returns the original number, for example 42 to this enum and
	/// back to int gives 42.
	/// </summary>
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarSystemSpanSymbol
{
}

/// <summary>
/// Reserves 96 bytes, twelve 8-byte slots, while RebarTrimExtendDataNative just below reserves 8, a
/// 12-to-1 size ratio.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct RebarTrimExtendData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarTrimExtendDataNative
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarUpdateCurvesData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarUpdateCurvesDataNative
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RebarVertexHandle
{
}

[NativeCppClass]
internal struct RebarWorkInstructions
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct ReinforcementAbbreviationObjectType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementAbbreviationTag
{
}

[NativeCppClass]
internal struct ReinforcementAbbreviationTagType
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct ReinforcementBarOrientation
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementData
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementDataHandle
{
}

[NativeCppClass]
internal struct ReinforcementFilletingOptions
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementRoundingManager
{
}

[NativeCppClass]
internal struct ReinforcementRoundingSource
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementSettings
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReinforcementWeakLink
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResultHandle
{
}

[NativeCppClass]
internal struct RoundingMethod
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SetHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ShapeHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpliceInfo
{
}

[NativeCppClass]
internal struct StirrupTieAttachmentType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringHandle
{
}

[NativeCppClass]
internal struct TargetRebarConstraintType
{
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TypeBoxHandle
{
}

[NativeCppClass]
internal struct VerticalTextAlignment
{
	internal enum Enum
	{
	}
}

[NativeCppClass]
internal struct WireDistributionDirection
{
	/// <summary>
	/// Enum.IsDefined returns false even for a value cast from 0, so checks that rely on defined
	/// names reject every value of this type.
	/// </summary>
	internal enum Enum
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Container_base0
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Fake_allocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Fake_proxy_ptr_impl
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Iterator_base12
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

/// <summary>
/// This global struct reserves 8 bytes, while the struct of the same name in namespace e reserves
/// 1. The namespace keeps them apart as distinct types of different sizes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct __clr_placement_new_t
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aab
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct abj
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct abk
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ado
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct adp
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct axx
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ay
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct beq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bfw
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bga
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bqc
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
internal struct kq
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
	/// Reserves 16 bytes, while the enclosing struct reserves 8. Declaring a nested type adds no
	/// field, so the outer struct's storage does not contain a _Bxty.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Bxty
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct lf
{
	/// <summary>
	/// Has the same 16-byte shape as the _Bxty nested under le, yet le._Bxty and lf._Bxty are
	/// distinct types, each named through its outer type.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Bxty
	{
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct lo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct lq
{
}

/// <summary>
/// Reserves 24 bytes, so in an array of two the second element starts at byte offset 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagVARIANT
{
}

namespace CoreRuntime
{
	/// <summary>
	/// Is declared inside CoreRuntime, so other code writes CoreRuntime.AexHandle or imports the
	/// namespace, whereas the global-namespace types above need no qualifier.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AexHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AnuHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ApkHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct NativeElementIdDoubleMap
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct avl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ayf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ayx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bab
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bco
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct beb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bem
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bfs
	{
	}

}

namespace StandardLib
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AliHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AnsHandle
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AqcHandle
	{
	}

	/// <summary>
	/// The Base suffix does not allow inheritance, because C# structs are sealed, so no type can
	/// derive from this 8-byte struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct SpliceHandleBase
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Exact_args_t
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Iterator_base0
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _One_then_variadic_args_t
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Zero_then_variadic_args_t
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct aby
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct acg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ach
	{
	}

	/// <summary>
	/// Reserves 72 bytes, nine 8-byte slots; it is the only struct in StandardLib whose size is not
	/// 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct ajw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct avh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct avj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct avy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct awi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct awx
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct awy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct axv
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct axw
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ayy
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct azq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bah
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bcg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bcp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct ben
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct beo
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bep
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bet
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bft
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bfu
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bfz
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bgr
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bhc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bhe
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bic
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bid
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bie
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bik
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bio
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bjd
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bjp
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bjq
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct piecewise_construct_t
	{
	}

}

namespace c
{
	/// <summary>
	/// Although its name begins with I, it is a struct, not an interface: it declares no members to
	/// implement and simply reserves 8 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct IRebarSpliceServerBridgeCreatorConstructor
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct IRebarUpdateServerBridgeCreatorConstructor
	{
	}

}

namespace crs_impl
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AdaHandle
	{
	}

}

namespace std70
{
	/// <summary>
	/// Each of the twelve structs in std70 reserves 8 bytes, so Marshal.SizeOf gives 8 for every
	/// one of them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bda
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdb
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdc
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bde
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdf
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdg
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdh
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdi
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdj
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdk
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdl
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct bdm
	{
	}

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bn
{
}

/// <summary>
/// Reserves 72 bytes, the same as StandardLib.ajw, yet the two are unrelated types in different
/// namespaces.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct GeomRef
{
}

/// <summary>
/// Reserves 184 bytes, twenty-three 8-byte slots, the largest size in this file; each by-value copy
/// moves all 184 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct FailureMessage
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Surface
{
}

/// <summary>
/// Declares no members and implements no interface, so it cannot appear in a using statement and
/// offers no call to start or end anything.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Transaction
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AUnits
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GRep
{
}

namespace APIUnmanagedBoxes
{
	/// <summary>
	/// Shares both its name and its 8-byte size with the global TypeBoxHandle, but the namespace
	/// makes it a different type, and values of one do not convert to the other.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct TypeBoxHandle
	{
	}
}

namespace e
{
	/// <summary>
	/// Is fixed at 1 byte, unlike the 8-byte global struct of the same name, so the two cannot be
	/// swapped even through an unchecked reinterpretation of equal size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	[NativeCppClass]
	internal struct __clr_placement_new_t
	{
	}
}

/// <summary>
/// Reserves 16 bytes, so Unsafe.SizeOf&lt;ExternalServiceId&gt;() reports 16 and a default instance
/// is 16 zero bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ExternalServiceId
{
}

/// <summary>
/// Reserves 24 bytes, three 8-byte slots; a pair of them occupies 48 bytes in an array.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HostOrLinkElementId
{
}

/// <summary>
/// Reserves 8 bytes, the width of a double, but declares no double field, so no numeric value can
/// be read from it directly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleParameterValue
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpecialParameterValue
{
}
