// Native struct declarations only this part uses, in the first commit's style.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace APIUnmanagedBoxes
{
    /// <summary>
    /// NativeCppClassAttribute marks the struct as a native C++ class. No fields are declared, so
    /// the StructLayout Size of 8 is the whole layout: managed code can hold, copy or point at a
    /// value, but its bytes are reachable only through pointer casts or native calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BoxedHandleAns
    {
    }
}

/// <summary>
/// AString takes 8 bytes. Module1.StringToNative writes a managed string into one through
/// NativeHost.Strings.Assign, and Module1's string vectors step 8 bytes per element, which matches
/// this size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
}

namespace ATL
{
    /// <summary>
    /// The ATL namespace keeps this name apart from global-scope declarations, so callers name it
    /// as ATL.CAtlComModule or global::ATL.CAtlComModule.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CAtlComModule
    {
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AddParamHelper
{
}

/// <summary>
/// ArrayAnchorMember is still an opaque 8-byte value; the enum nested in it is a separate type and
/// takes no part in the struct's layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArrayAnchorMember
{
    /// <summary>
    /// An enum with no members still has int as its underlying type, so every value of
    /// ArrayAnchorMember.Enum comes from a cast or from native memory, and any int is accepted.
    /// </summary>
    internal enum Enum { }
}

/// <summary>
/// Each AtlHandle type from here down is its own opaque 8-byte struct. Pointers to two different
/// ones convert only with an explicit cast, so mixing them up fails at compile time.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbi
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbk
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbm
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbs
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbu
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAbw
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAby
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAca
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcc
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAce
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcg
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAci
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAck
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcm
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAco
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcq
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcs
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcu
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcw
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAcy
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleAda
{
}

/// <summary>
/// AtlHandleTj and AtlHandleTk follow the same 8-byte opaque pattern as the AtlHandle run above.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleTj
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtlHandleTk
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ColorId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ComponentRepeater
{
}

/// <summary>
/// ComponentRepeaterIterator reserves 32 bytes, four 8-byte words, not 8. sizeof and any layout
/// that embeds it change with this number.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct ComponentRepeaterIterator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ComponentRepeaterSlot
{
}

/// <summary>
/// This global CrsHandle and crs_impl.CrsHandle further down are distinct types with the same name.
/// Code that means the second must qualify it, as Module1 does with global::crs_impl for its own
/// types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CrsHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DividedPath
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DividedPathMeasurementType
{
    /// <summary>
    /// The enum is empty like ArrayAnchorMember.Enum, so every value is a cast int.
    /// </summary>
    internal enum Enum { }
}

/// <summary>
/// DoubleParameterValue reserves 32 bytes, while DoubleParameterValueOwner below is only 8, so a
/// value and its owner type cannot be reinterpreted as each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct DoubleParameterValue
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleParameterValueOwner
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementDataHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementHandleAoe
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementHandleAof
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementWrapperEw
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Err
{
}

/// <summary>
/// FailureMessage is the largest struct here at 184 bytes. sizeof(FailureMessage) in unsafe code
/// yields 184, so any block sized from it follows this number, the way Module1 sizes its RbsSize
/// copy with sizeof.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 184)]
[NativeCppClass]
internal struct FailureMessage
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageKey
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageOwner
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForeignElemRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ForgeTypeId
{
}

/// <summary>
/// GRepHolder reserves 48 bytes, six 8-byte words.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct GRepHolder
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GeomRef
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HINSTANCE__
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleAnb
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleAnv
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleAod
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct HandleAog
{
}

/// <summary>
/// HostOrLinkElementId is 24 bytes, three 8-byte element ids. Module1.MarshalLinkElementIdToManaged
/// reads it exactly that way, as ids[0], ids[1] and ids[2], so changing this size breaks that
/// reader.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct HostOrLinkElementId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct InternalAPIMapsInitializer
{
}

/// <summary>
/// NamedParam reserves 48 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct NamedParam
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ParamValueSetDouble
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PartitionId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Pattern
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PickOwner
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PickOwnerArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RadialArray
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ResourceId
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RevitApplication
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SetParamHelper
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SharedHandle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpacingRuleJustification
{
    /// <summary>
    /// Like the other empty nested enums, SpacingRuleJustification.Enum and SpacingRuleLayout.Enum
    /// below get every value from a cast int.
    /// </summary>
    internal enum Enum { }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpacingRuleLayout
{
    internal enum Enum { }
}

/// <summary>
/// SpecialParameterValue is 32 bytes, the same size as DoubleParameterValue, and its owner type
/// below is 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SpecialParameterValue
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpecialParameterValueOwner
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TreeNodeAllocator
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct TypeHandleOwner
{
}

namespace Utilities
{
    /// <summary>
    /// Progress carries no StructLayout. It is a plain int-based enum with no named values, so
    /// every value comes from a cast.
    /// </summary>
    internal enum Progress
    {
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

/// <summary>
/// 40 bytes is the size of the Windows critical section structure on 64-bit, so a value of this
/// type gives native code room to initialize one in place.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct __std_exception_data
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

namespace crs
{
    /// <summary>
    /// The crs types are all opaque 8-byte structs; the namespace only keeps their names apart from
    /// same-named global types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BlockAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BlockVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct FailureMessageArrayDeque
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct FailureMessageArrayDequeRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct FailureMessageDeque
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IntArrayPairDictionary
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IntArrayReferencePairDictionary
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NamedObjectEnumMap
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NamedObjectEnumMapRef
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ParamBlockQueue
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ReferenceArrayPairDictionary
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SlotVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct TreeHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct VectorAllocator
    {
    }
}

namespace crs_impl
{
    /// <summary>
    /// crs_impl.CrsHandle has the same 8-byte size as the global CrsHandle, but a pointer to one
    /// still needs an explicit cast to become a pointer to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CrsHandle
    {
    }
}

namespace std
{
    /// <summary>
    /// std.DoubleVector is 24 bytes, three 8-byte words. That matches the {begin, end, capacity}
    /// record that Module1.VectorBegin, VectorCount and VectorResize read and write.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct DoubleVector
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListBase
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListHolder
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NativeBlockH
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct TreeNode
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct VectorNode
    {
    }

    /// <summary>
    /// VectorStorage also takes 24 bytes, the same three-word record size as DoubleVector;
    /// VectorStorageBase below is 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct VectorStorage
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct VectorStorageBase
    {
    }
}

/// <summary>
/// tagVARIANT here reserves 8 bytes and, like every struct in this file, exposes no fields to
/// managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagVARIANT
{
}
