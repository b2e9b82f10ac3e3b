// Native declarations of the host classes part 008 passes by pointer; opaque blocks of the size the part frees them with.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Each declaration has a size but no fields, so managed code can hold and pass pointers to the
/// native object and step across arrays of it, yet reads nothing inside; every use goes through
/// native functions.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AlignmentTraits
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AllocatorHolderA
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AqiValue
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AseHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AsjHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AsyHandle
{}

/// <summary>
/// Sixteen bytes rather than eight, so pointer arithmetic on an AtbNode* moves 16 bytes per
/// element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AtbNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtbSlot
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtcHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtdHandle
{}

/// <summary>
/// AteNode is 16 bytes as well, so an AteNode* steps in 16-byte units while an AteSlot* steps in 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct AteNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AteSlot
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtfHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtgHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtmHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtnNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtoHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtpNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtyHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtzLink
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AuaHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AubLink
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AudAllocator
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AufAllocator
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AumNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AunNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AveNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AvgNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AvmNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AvnNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ByteAllocator
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ByteBufferA
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ByteBufferB
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CallbackTag
{}

/// <summary>
/// ColumnAttachmentProxy keeps a pointer to this 160-byte block, either owning it or holding it
/// through a weak link, and ConvertColumnAttachmentToProxy wraps it in the borrowed form.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 160)]
[NativeCppClass]
internal struct ColumnAttachment
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerBaseA
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerIterator
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerProxy
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerView
{}

/// <summary>
/// ControlProxy takes a pointer to this type and passes it to its base as an Element.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ControlIconElem
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ControlledDocAccess
{}

/// <summary>
/// An owner handle: ConvertCurveToProxy detaches the curve from it and gives the result to a
/// CurveProxy that owns it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DoubleParameterValue
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleUniquePtr
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementLinkHandle
{}

/// <summary>
/// Its proxy casts a pointer to this type to ElementQuickFilter; C# accepts casts between any two
/// pointer types, so nothing here ties the two layouts together.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementStructuralTypeFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EmptyHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Err
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ExceptionRecord
{}

[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct FailureMessage
{}

/// <summary>
/// Family, FamilyInstance and FamilySymbol reach their proxies' bases as Element, Instance and
/// ElementType pointers respectively.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Family
{}

/// <summary>
/// FamilyInstanceProxy's one-argument constructor and ConvertFamilyInstanceToProxy both borrow a
/// pointer of this type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FamilyInstance
{}

/// <summary>
/// FamilyInstanceFilter is passed up as an ElementSlowFilter, and FamilySymbolFilter below as an
/// ElementQuickFilter.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FamilyInstanceFilter
{}

/// <summary>
/// FamilyPointLocationProxy stores a pointer to this 120-byte block itself instead of giving it to
/// its base.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120)]
[NativeCppClass]
internal struct FamilyPointLocation
{}

[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
internal struct FamilyPointPlacementReference
{}

/// <summary>
/// FamilySymbolProxy's one-argument constructor borrows a pointer of this type, forwarding owned as
/// false.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FamilySymbol
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FamilySymbolFilter
{}

/// <summary>
/// FamilyThermalPropertiesProxy returns pointers of this type from
/// getNativeObjectAsFamilyThermalProperties, and its converter receives one from
/// DetachThermalProperties.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct FamilyThermalProperties
{}

/// <summary>
/// This is the native object behind ProfileProxy, obtained from a ProfileHandle by
/// DetachProfileCurve.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct GPolyCurve
{}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct GRepHolder
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IFamilyLoadOptions
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IFamilyLoadOptionsBridgeCreatorConstructor
{}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct IndexPlusPick
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IteratorBaseA
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkNode
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LinkProxy
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LoadOptionsLink
{}

/// <summary>
/// MEPFamilyConnectorInfoProxy treats a pointer to this type as a MEPConnectorInfo pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MEPFamilyConnectorDataModifier
{}

/// <summary>
/// ConvertParameterValueToProxy takes the parameter value out of a MovableSlot through
/// DetachParameterValue.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MovableSlot
{}

/// <summary>
/// NativeHandle16 and NodePointer are 16-byte blocks, like AtbNode and AteNode.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NativeHandle16
{}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct NodePointer
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeSlot
{}

/// <summary>
/// This handle is the source of the Pick given to a single owning ReferenceProxy; an empty handle
/// yields a null proxy there.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PickHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct PickPlusIndex
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointLocationHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointerSlot
{}

/// <summary>
/// ProfileHandle and SectionHandle are emptied by their converters into owning ProfileProxy and
/// StructuralSectionProxy objects.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProfileHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RecordHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReferenceLinkHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SectionHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SpecialParameterValue
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpecialUniquePtr
{}

/// <summary>
/// The nested _Bxty is a type declaration, not a field, so its 16 bytes are not part of the 8 given
/// to StringBufferA.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringBufferA
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct _Bxty
    {}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringBufferB
{
    /// <summary>
    /// The nested name is the same as in StringBufferA, but as a nested type it is a distinct
    /// StringBufferB._Bxty, so the two do not clash.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct _Bxty
    {}
}

/// <summary>
/// Both structural filter types are passed to their proxies' ElementSlowFilter base.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralInstanceUsageFilter
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralMaterialTypeFilter
{}

/// <summary>
/// StructuralSectionProxy deletes an owned instance with DestructStructuralSection followed by
/// DeleteNativeObject, or stores it in the discarded hospice on finalization when one exists.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSection
{}

/// <summary>
/// Its proxy releases it the same way as StructuralSection, through
/// DestructStructuralSectionAnalysisParams.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StructuralSectionAnalysisParams
{}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SweptProfile
{}

/// <summary>
/// Like PickHandle, its converter tests the detached pointer for null and yields a null proxy when
/// the handle is empty.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ThermalPropertiesHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TransformHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _variant_t
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct alm
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagVARIANT
{}

/// <summary>
/// Each enum holder is 4 bytes, the width of int, which is the default underlying type of its
/// nested Enum, so a holder and an Enum value take the same room.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AdaptivePointConstraintType
{
    /// <summary>
    /// The nested Enum lists no members, so every value passed through it is a bare integer.
    /// </summary>
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AdaptivePointOrientationType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct AdaptivePointType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct ColumnAttachmentCutStyle
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct ColumnAttachmentJustification
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FamilyInstanceReferenceType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FamilyPlacementType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct FamilySource
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct ProfileFamilyUsage
{
    internal enum Enum
    {
    }
}

/// <summary>
/// StructuralInstanceUsage and StructuralMaterialType share their names, minus the Proxy suffix,
/// with the managed enums in the Structure namespace.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct StructuralInstanceUsage
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct StructuralMaterialType
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct StructuralSectionGeneralShape
{
    internal enum Enum
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct StructuralSectionShape
{
    internal enum Enum
    {
    }
}

/// <summary>
/// The managed StructuralTypeProxy names NonStructural as 0, while this native Enum names no value
/// at all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct StructuralType
{
    internal enum Enum
    {
    }
}

namespace ATL.ATLImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CAtlStringMgrStaticInitializer
    {}

}

namespace NativeRuntime
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CoordinateSystem
    {}

    /// <summary>
    /// The property-container converters read and write this container as a flat list of AStrings,
    /// two per key-value pair.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct StringMapHandle
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct VectorHandle
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SlotHandle
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatorHandle
    {}

}

namespace PlacementScope1
{
    /// <summary>
    /// Size 1 is the least an empty struct can be given; the same type name is declared once per
    /// namespace, and each namespace keeps its copy apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope2
{
    /// <summary>
    /// Another 1-byte copy of the same type, kept distinct by its namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope3
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope4
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope5
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope6
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace PlacementScope7
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace ar
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace g
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace i
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace l
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace std
{
    /// <summary>
    /// Opaque blocks grouped under a namespace named std, declared the same way as the top-level
    /// ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BufferBase
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ContainerNodeDirect
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBuffer64
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BufferBlock
    {}

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ElementBuffer
    {}

}

namespace u
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

namespace v
{
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {}

}

/// <summary>
/// ElementQuickFilterProxy wraps this type and is the base to which the family-symbol and
/// structural-type filter proxies pass their pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementQuickFilter
{}

/// <summary>
/// This is the base pointer type for MEPConnectorInfoProxy and, through a cast, for
/// MEPFamilyConnectorInfoProxy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MEPConnectorInfo
{}

/// <summary>
/// CurveArrArrayProxy returns pointers of this type through getNativeObjectAsCurveArrArray.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveArrArray
{}

/// <summary>
/// CategoryProxy hands pointers of this type back through getNativeObjectAsCategory.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Category
{}

/// <summary>
/// The string and dictionary converters cast AString pointers to this type before AssignAStringData
/// copies a managed string into them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AStringData
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBoxTarget
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct BlockHandle
{}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveArray
{}
