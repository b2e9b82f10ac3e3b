// Native struct declarations that several API-layer parts share, in the first commit's style. A part's own
// native structs stay in that part.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>A weak link from a proxy to a referenceable native object; eight bytes.</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ProxyLink {
    /// <summary>
    /// ProxyWeakRef allocates exactly eight bytes on the native heap for one of these and lets the
    /// native link calls fill them, so Size must stay eight. The private long only gives the struct
    /// a body that C# cannot read.
    /// </summary>
    private long storage;
}

/// <summary>The native base of every object a proxy link can point at.</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ReferenceableClass {
    /// <summary>
    /// The field is private and nothing in the struct reads it, so an object of this type is
    /// reached only through pointers handed to native calls.
    /// </summary>
    private long storage;

    /// <summary>
    /// Nested, so C# code names it ReferenceableClass.ProxyHolder; nesting only scopes the name and
    /// adds nothing to the outer struct's eight bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ProxyHolder {
        /// <summary>
        /// Its single long makes it eight bytes, which matches the Size given on the attribute.
        /// </summary>
        private long storage;
    }
}

/// <summary>Holds native objects handed over by finalizers until the host frees them on its main thread.</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DiscardedObjectsHospice {
    /// <summary>
    /// Eight opaque bytes; C# code holds it by pointer and cannot see its members.
    /// </summary>
    private long storage;

    /// <summary>
    /// Scoped inside DiscardedObjectsHospice in the same way as ProxyHolder above, and likewise not
    /// part of the outer struct's size.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct CriticalBlock {
        /// <summary>
        /// Eight bytes as well, and no C# member gives access to them.
        /// </summary>
        private long storage;
    }
}

/// <summary>A parameter value (the base of the typed parameter values).</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ParameterValue {
    /// <summary>
    /// ParameterValueProxy takes a pointer to this type, so the typed values reached through that
    /// pointer may be larger than the eight bytes declared here.
    /// </summary>
    private long storage;
}

/// <summary>Options for walking the elements of a document (parts 027, 030, 032, 033).</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ElementIterationOptions {
    /// <summary>
    /// Passed by pointer; eight bytes are all C# knows of it.
    /// </summary>
    private long storage;
}

/// <summary>An element id: one 64-bit value.</summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ElementId {
    /// <summary>
    /// ElementIdProxy reads these eight bytes as one long through *(long*)&amp;id, so the size must
    /// stay eight for the whole id to be copied. The copy keeps no link back to the native id.
    /// </summary>
    private long storage;
}

/// <summary>
/// Sixteen bytes, the size of a GUID. Size pads past the one named long, so sizeof and array
/// strides still cover all sixteen bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GUIDvalue {
    /// <summary>
    /// Only the first eight bytes have a field; the other eight exist only through the Size
    /// setting.
    /// </summary>
    private long storage;
}

/// <summary>
/// Element, ElementType, HostObj, HostObjAttr, DBView and ADocument below follow the same pattern:
/// a fixed size, with a private long that keeps C# code outside the struct from reading any of it.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct Element {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ElementType {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct HostObj {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct HostObjAttr {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct DBView {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ADocument {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ControlledConstDocAccess {
    /// <summary>
    /// Eight opaque bytes, like the document types above; the private field gives callers no view
    /// into it.
    /// </summary>
    private long storage;
}

// Tag types that pick a converter overload; empty native structs.
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_refclass { }
/// <summary>
/// Each tag has Size 1 because an empty native class still occupies one byte. The struct has no
/// fields, so that byte carries no data.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_enum { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_arr { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_owner { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_implicit { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_ownerarr { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_set { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_ownerarrref { }
/// <summary>
/// Element ids have their own tag, separate from the host-or-link element id tag further down.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_elementid { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_map { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_astring { }
/// <summary>
/// This tag and _api_proxytype_tag_guid are distinct types, so an overload declared on one never
/// matches the other.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_guidvalue { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_guid { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_interface { }
/// <summary>
/// The xyz and uv tags are separate from the XYZUtils.XYZ and UVUtils.UV structs; a tag is one
/// empty byte and holds no point.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_xyz { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_hostorlinkelementid { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_acolor { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_uv { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_schedulefieldid { }
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_atime { }
/// <summary>
/// The last tag; like all the others it has no field, and its one byte holds no data.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _api_proxytype_tag_partitionid { }

namespace XYZUtils {
    /// <summary>A point or vector: three doubles.</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct XYZ {
        /// <summary>
        /// Size 24 holds three doubles at offsets 0, 8 and 16. The long names only the first eight
        /// bytes, so coordinates have to be read through a double pointer, as TransformProxy does
        /// with Trf.
        /// </summary>
        private long storage;
    }
}

namespace UVUtils {
    /// <summary>A surface parameter pair: two doubles.</summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct UV {
        /// <summary>
        /// Sixteen bytes hold two doubles at offsets 0 and 8; the long covers only the first.
        /// </summary>
        private long storage;
    }
}

/// <summary>
/// The geometry proxies cast GNode, GCurve, GLine and GFace pointers into one another. Those casts
/// keep the address, so the eight-byte sizes take no part in them.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GNode {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GCurve {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GLine {
    private long storage;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GFace {
    private long storage;
}

/// <summary>
/// Ninety-six bytes are twelve doubles: three basis vectors of three doubles each, then the
/// three-double origin that TransformProxy.Origin reads at indices 9, 10 and 11.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 96)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct Trf {
    /// <summary>
    /// The one long covers only the first eight bytes; the remaining eighty-eight come from Size
    /// and have no field.
    /// </summary>
    private long storage;
}

/// <summary>
/// FaceProxy gets a pointer to this from the host and wraps it with owned false, so a
/// ReferenceProxy made that way leaves the pick with its face.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct Pick {
    private long storage;
}

// Host runtime and container structs that several parts declare alike (ATL, CRT, std, reference counting, handles).
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AObject { }
/// <summary>
/// This and the following runtime structs have empty bodies yet Size 8, so C# gives each one eight
/// bytes with no members. They can only be copied whole or passed by pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ARuntimeClass { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ATime { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CDumpContext { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ConnectorManager { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ContainerHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveLoopHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CurveLoopOpenFlagSettingAccessor { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct DoubleValueHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementIdListHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ElementIdPlusIndex { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FieldLocation { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FriendOfDimInfoCollection { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gw { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gx { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICustomFieldProperties { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IndexPlusElementId { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Int64Wrapper { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct jx { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LanguageSupport { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ListAllocator { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock136 { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeCurveList { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeElementIdList { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeObjectHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeStringList { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeTransform { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeAllocator { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Plane { }
/// <summary>
/// PrivateReferenceCount, ReferenceCount and ThreadSafeReferenceCount are separate types despite
/// matching layouts, so a pointer to one needs an explicit cast to be used as another.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PrivateReferenceCount { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyObject { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReferenceCount { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ReferenceListHandle { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StringAllocator { }
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ThreadSafeReferenceCount { }

namespace ATL {
    /// <summary>
    /// Declared inside a namespace named ATL, so C# code refers to them as ATL.CComBSTR and so on;
    /// the namespace only scopes the names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CAtlReleaseManagedClassFactories { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CAtlStringMgr { }
    /// <summary>
    /// Eight bytes match one pointer in a 64-bit process, which is all a CComBSTR holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CComBSTR { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CComCriticalSection { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CComVariant { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CFileTimeSpan { }
    /// <summary>
    /// CHandle likewise holds a single handle, which takes eight bytes in a 64-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct CNilStringData { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct IAtlStringMgr { }
}

namespace crs {
    /// <summary>
    /// crs and crs_impl are plain C# namespaces here, and crs.AllocatorHandle and
    /// crs_impl.ElementIdSetHandle are unrelated types in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatorHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ArrayAllocator { }
}

namespace crs_impl {
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ElementIdSetHandle { }
}

namespace std {
    /// <summary>
    /// A namespace named std is legal in C#. These structs are then named std._Container_base0 and
    /// so on, apart from the global structs above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Fake_allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Fake_proxy_ptr_impl { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _One_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct hz { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lg { }
    /// <summary>
    /// ListConstIterator and ListIterator are distinct types with identical layout, so one cannot
    /// be passed where the other is expected without a cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ListValue { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct lo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeHandle { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct piecewise_construct_t { }
}
