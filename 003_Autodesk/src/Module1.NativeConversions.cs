/*
 * Converts values between managed proxy types and their native counterparts, with one method per
 * type and direction. ToManaged methods read from a native pointer into a ref argument. ToNative
 * methods write a ref argument into native memory and also take a ManagedProxyToNativeParameter.
 * Scalars are copied directly, and enumerations are reinterpreted as 32-bit integers. Most
 * structured types, lists and sets are handed to Convert*, *ToNative and *FromNative helpers
 * elsewhere in Module1. The remaining methods manage native storage: they reinterpret a handle
 * address as another view type, release buffers through the imported guo, or move an 8-byte handle
 * into a slot and zero its source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.ExternalService;
using std;

internal partial class Module1
{
    /// <summary>
    /// Native entry points are imported with the C calling convention. SetLastError = true lets a
    /// caller read Marshal.GetLastWin32Error after a call, and SuppressUnmanagedCodeSecurity skips
    /// the code-access security stack walk on each call. giq is called only by ResolveNativeA and
    /// ResolveNativeB, which reinterpret their resolver pointer as a ProxyLink* before passing it
    /// in.
    /// </summary>
    [DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ReferenceableClass* giq(ProxyLink* link);

    /// <summary>
    /// Imported copy routine taking a destination, a source and a byte count; in this file only
    /// CopyElements24 calls it, after scaling its element count to bytes.
    /// </summary>
    [DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* destination, void* source, UInt64 count);

    /// <summary>
    /// Returns a character pointer for an AString; ToManagedString builds a managed string from
    /// that pointer, so the characters it points at must end in a null character.
    /// </summary>
    [DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* guh(AString* text);

    /// <summary>
    /// ReleaseNativeBuffer, FreeBufferA, FreeBufferB, FreeRawA and FreeRawB all pass their pointer
    /// straight to this import, and none of them releases memory any other way.
    /// </summary>
    [DllImport("RevitNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void guo(void* memory);

    /// <summary>
    /// Treats the first 8 bytes at h as a buffer address. When that address is nonzero, it runs
    /// DestroyElements on it, hands it to guo and then writes zero back into h. Zeroing the slot
    /// last turns a repeated call on the same handle into a no-op rather than a second release. A
    /// handle that already holds zero is left untouched.
    /// </summary>
    internal unsafe static void ReleaseNativeBuffer(crs.NativeHandle* h)
    {
        UInt64 n;
        byte l;
        void* p;
        // The handle is read as a raw 64-bit value, so the address must be the handle's first
        // field.
        p = (void*)*(Int64*)h;
        n = (UInt64)p;
        // l records whether a buffer exists; for example, a stored address of 0 gives l = 0, and
        // the whole release block below is skipped.
        if (n != 0)
        {
            l = 1;
        }
        else
        {
            l = 0;
        }
        if (l != 0)
        {
            Int64 m;
            // The address is passed to DestroyElements as both of its arguments before the memory
            // itself is handed to guo.
            m = (Int64)n;
            DestroyElements(m, m);
            // guo re-reads the address from h instead of using n; both hold the same value because
            // nothing in between writes to h.
            guo((void*)*(Int64*)h);
            *(Int64*)h = 0;
        }
    }

    internal unsafe static void ClearVectorSlot(std.NativeVectorHeader* h, std.NativeVectorSlot* _Ptr)
    {
    }

    /// <summary>
    /// Reinterprets the container reference as a vector header at the same address. Nothing is read
    /// or checked, so the caller must pass memory laid out as a std.NativeVectorHeader.
    /// </summary>
    internal unsafe static std.NativeVectorHeader* AsVectorHeader(std.NativeContainerRef* h)
    {
        return (std.NativeVectorHeader*)h;
    }

    /// <summary>
    /// Same reinterpretation as AsVectorHeader, giving a NativeSequence view of the same address.
    /// </summary>
    internal unsafe static NativeSequence* AsSequence(std.NativeContainerRef* h)
    {
        return (NativeSequence*)h;
    }

    /// <summary>
    /// Copies count elements of 24 bytes each by scaling to a byte count; for example, count = 3
    /// moves 72 bytes. The trailing bool is never read.
    /// </summary>
    internal unsafe static void CopyElements24(void* toObj, void* fromObj, UInt64 count, [MarshalAs(UnmanagedType.U1)] bool unused)
    {
        memmove(toObj, fromObj, count * 24);
    }

    /// <summary>
    /// Releases the buffer through guo. The allocator and element count are not consulted, so the
    /// pointer alone decides what is released.
    /// </summary>
    internal unsafe static void FreeBufferA(crs.NativeAllocatorA* _Al, std.NativeBufferA* _Ptr, UInt64 _Count)
    {
        guo(_Ptr);
    }

    /// <summary>
    /// Same as FreeBufferA for NativeBufferB: only the pointer reaches guo.
    /// </summary>
    internal unsafe static void FreeBufferB(crs.NativeAllocatorB* _Al, std.NativeBufferB* _Ptr, UInt64 _Count)
    {
        guo(_Ptr);
    }

    /// <summary>
    /// Views the block reference's address as an allocator B; no memory is read.
    /// </summary>
    internal unsafe static crs.NativeAllocatorB* AsAllocatorB(crs.NativeBlockRef* h)
    {
        return (crs.NativeAllocatorB*)h;
    }

    /// <summary>
    /// Views the block reference as a pointer to a NativeBufferB pointer, so dereferencing the
    /// result yields the address stored at the start of the block.
    /// </summary>
    internal unsafe static std.NativeBufferB** AsBufferBPointer(crs.NativeBlockRef* h)
    {
        return (std.NativeBufferB**)h;
    }

    /// <summary>
    /// Reads the first 8 bytes of the block reference as an Int64 and returns true for any nonzero
    /// value and false for zero. The attribute declares the result as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNativeBlock(crs.NativeBlockRef* h)
    {
        byte l;
        if (*(Int64*)h == 0)
        {
            l = 0;
        }
        else
        {
            l = 1;
        }
        return l != 0;
    }

    /// <summary>
    /// Views a NativeHandle as an allocator A at the same address, matching how FreeBufferA and
    /// FreeRawA accept an allocator A they do not read.
    /// </summary>
    internal unsafe static crs.NativeAllocatorA* AsAllocatorA(crs.NativeHandle* h)
    {
        return (crs.NativeAllocatorA*)h;
    }

    /// <summary>
    /// Views a sequence iterator as a NativeSequence at the same address, as AsSequence does for a
    /// container reference.
    /// </summary>
    internal unsafe static NativeSequence* AsSequenceFromIterator(std.NativeSequenceIterator* h)
    {
        return (NativeSequence*)h;
    }

    /// <summary>
    /// Passes the resolver's address to giq as a ProxyLink* and reinterprets the returned
    /// ReferenceableClass* as ResolvedResolverA*. A null result passes through as null.
    /// </summary>
    internal unsafe static ResolvedResolverA* ResolveNativeA(NativeResolverA* h)
    {
        return (ResolvedResolverA*)giq((ProxyLink*)h);
    }

    /// <summary>
    /// Same as ResolveNativeA, for resolver B.
    /// </summary>
    internal unsafe static ResolvedResolverB* ResolveNativeB(NativeResolverB* h)
    {
        return (ResolvedResolverB*)giq((ProxyLink*)h);
    }

    /// <summary>
    /// Returns the same address with the same type as AsBufferBPointer.
    /// </summary>
    internal unsafe static std.NativeBufferB** AsBufferBPointerAlt(crs.NativeBlockRef* h)
    {
        return (std.NativeBufferB**)h;
    }

    /// <summary>
    /// Hands p to guo; the allocator and size arguments are not read.
    /// </summary>
    internal unsafe static void FreeRawB(crs.NativeAllocatorB* h, void* p, UInt64 unused)
    {
        guo(p);
    }

    /// <summary>
    /// Allocator-A counterpart of FreeRawB, with the same behavior.
    /// </summary>
    internal unsafe static void FreeRawA(crs.NativeAllocatorA* h, void* p, UInt64 unused)
    {
        guo(p);
    }

    internal unsafe static void ToManagedDouble(double* nativeObj, ref double managedObj)
    {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Writes the double through the pointer; convParam is not needed for a plain copy and is not
    /// read.
    /// </summary>
    internal unsafe static void ToNativeDouble(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Delegates to ConvertColorToNative and passes convParam on; the managed direction below
    /// builds its proxy inline instead.
    /// </summary>
    internal unsafe static void ToNativeColor(ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertColorToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the native color as a 32-bit signed int and reinterprets it as uint for the ColorProxy
    /// constructor, so the bit pattern is kept: a stored value of -1 becomes 0xFFFFFFFF.
    /// </summary>
    internal unsafe static void ToManagedColor(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy((uint)*(int*)nativeObj);
    }

    /// <summary>
    /// Color entries go out through a pointer-to-pointer slot, and filling that slot is left to
    /// ConvertColorEntryToNative.
    /// </summary>
    internal unsafe static void ToNativeColorEntry(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy managedObj, AnalysisDisplayColorEntry** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertColorEntryToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the native bool as one byte and treats any nonzero byte as true, so a stored byte of 2
    /// still yields a normal true.
    /// </summary>
    internal unsafe static void ToManagedBool(bool* nativeObj, ref bool managedObj)
    {
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Delegates to ConvertColorSettingsToNative with the caller's convParam.
    /// </summary>
    internal unsafe static void ToNativeColorSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorSettingsProxy managedObj, AnalysisDisplayColorSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertColorSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reinterprets the native enum as a 32-bit int and casts it. The cast does not check the
    /// value, so a native value with no named proxy member arrives unchanged as that number. Every
    /// enum pair in this file depends on both sides sharing the same numbering.
    /// </summary>
    internal unsafe static void ToManagedColorSettingsType(AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy enum's integer value into the four bytes of the native enum; convParam is
    /// not read.
    /// </summary>
    internal unsafe static void ToNativeColorSettingsType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleColorSettingsTypeProxy managedObj, AnalysisDisplayStyleColorSettingsType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Passes the list with a default _api_proxytype_tag_arr to ColorEntryListFromNative; the tag
    /// is created fresh on each call.
    /// </summary>
    internal unsafe static void ToManagedColorEntryList(NativeColorEntryList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        ColorEntryListFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Native direction of the same list pattern: the list, the native target, convParam and a
    /// default tag all go to ColorEntryListToNative.
    /// </summary>
    internal unsafe static void ToNativeColorEntryList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorEntryProxy> managedObj, NativeColorEntryList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ColorEntryListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToManagedInt(int* nativeObj, ref int managedObj)
    {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Delegates to ConvertLegendSettingsToNative, which fills the pointer-to-pointer slot.
    /// </summary>
    internal unsafe static void ToNativeLegendSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendSettingsProxy managedObj, AnalysisDisplayLegendSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLegendSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Copies the native ElementId into a local first, so the proxy is built from a value read once
    /// from native memory.
    /// </summary>
    internal unsafe static void ToManagedElementId(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        ElementId val64;
        val64 = *nativeObj;
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(val64);
    }

    /// <summary>
    /// Delegates to ConvertElementIdToNative; unlike the managed direction above, this path passes
    /// convParam on.
    /// </summary>
    internal unsafe static void ToNativeElementId(ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertElementIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writes the managed bool through the bool pointer; convParam is not read.
    /// </summary>
    internal unsafe static void ToNativeBool(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Writes the managed int through the int pointer; convParam is not read.
    /// </summary>
    internal unsafe static void ToNativeInt(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Delegates to ConvertColoredSurfaceSettingsToNative with the caller's convParam.
    /// </summary>
    internal unsafe static void ToNativeColoredSurfaceSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColoredSurfaceSettingsProxy managedObj, AnalysisDisplayColoredSurfaceSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertColoredSurfaceSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ConvertMarkersAndTextSettingsToNative with the caller's convParam.
    /// </summary>
    internal unsafe static void ToNativeMarkersAndTextSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayMarkersAndTextSettingsProxy managedObj, AnalysisDisplayMarkersAndTextSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertMarkersAndTextSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Marker types use the same unchecked 32-bit reinterpretation as ToManagedColorSettingsType.
    /// </summary>
    internal unsafe static void ToManagedMarkerType(AnalysisDisplayStyleMarkerType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeMarkerType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTypeProxy managedObj, AnalysisDisplayStyleMarkerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedMarkerTextLabelType(AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeMarkerTextLabelType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleMarkerTextLabelTypeProxy managedObj, AnalysisDisplayStyleMarkerTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Diagram settings go out through ConvertDiagramSettingsToNative into a pointer-to-pointer
    /// slot, like the other settings objects.
    /// </summary>
    internal unsafe static void ToNativeDiagramSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDiagramSettingsProxy managedObj, AnalysisDisplayDiagramSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDiagramSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedDiagramFenceType(AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeDiagramFenceType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramFenceTypeProxy managedObj, AnalysisDisplayStyleDiagramFenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedDiagramTextLabelType(AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeDiagramTextLabelType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDiagramTextLabelTypeProxy managedObj, AnalysisDisplayStyleDiagramTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Vector settings follow the same delegation; the four vector enums below use the plain int
    /// reinterpretation.
    /// </summary>
    internal unsafe static void ToNativeVectorSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayVectorSettingsProxy managedObj, AnalysisDisplayVectorSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertVectorSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedVectorTextType(AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeVectorTextType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorTextTypeProxy managedObj, AnalysisDisplayStyleVectorTextType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedVectorArrowheadScale(AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeVectorArrowheadScale(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorArrowheadScaleProxy managedObj, AnalysisDisplayStyleVectorArrowheadScale.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedVectorPosition(AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeVectorPosition(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorPositionProxy managedObj, AnalysisDisplayStyleVectorPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ToManagedVectorOrientation(AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeVectorOrientation(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleVectorOrientationProxy managedObj, AnalysisDisplayStyleVectorOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Deformed-shape settings are delegated to ConvertDeformedShapeSettingsToNative; only their
    /// text label type is converted inline below.
    /// </summary>
    internal unsafe static void ToNativeDeformedShapeSettings(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDeformedShapeSettingsProxy managedObj, AnalysisDisplayDeformedShapeSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDeformedShapeSettingsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedDeformedShapeTextLabelType(AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativeDeformedShapeTextLabelType(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy managedObj, AnalysisDisplayStyleDeformedShapeTextLabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Fills an ADocument** from a DocumentProxy; ToNativeControlledDocument starts from the same
    /// proxy type but fills a ControlledConstDocAccess** through a different helper.
    /// </summary>
    internal unsafe static void ToNativeDocument(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDocumentToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ConvertStringToNative, which fills the AString in place rather than through a
    /// pointer-to-pointer.
    /// </summary>
    internal unsafe static void ToNativeString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertStringToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// ToManaged helpers such as ConvertDisplayStyleToManaged take no convParam; only the pointer
    /// and the ref target are passed.
    /// </summary>
    internal unsafe static void ToManagedDisplayStyle(AnalysisDisplayStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleProxy managedObj)
    {
        ConvertDisplayStyleToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToNativeControlledDocument(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConstDocAccessToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Sets use _api_proxytype_tag_set instead of the array tag, matching the ICollection argument
    /// rather than an IList.
    /// </summary>
    internal unsafe static void ToManagedElementIdSet(crs_impl.NativeElementIdSet* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_set h = default;
        ElementIdSetFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Display styles go out through ConvertDisplayStyleToNative into an AnalysisDisplayStyle**
    /// slot.
    /// </summary>
    internal unsafe static void ToNativeDisplayStyle(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayStyleProxy managedObj, AnalysisDisplayStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDisplayStyleToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToManagedColorSettings(AnalysisDisplayColorSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColorSettingsProxy managedObj)
    {
        ConvertColorSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedLegendSettings(AnalysisDisplayLegendSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendSettingsProxy managedObj)
    {
        ConvertLegendSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedColoredSurfaceSettings(AnalysisDisplayColoredSurfaceSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayColoredSurfaceSettingsProxy managedObj)
    {
        ConvertColoredSurfaceSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedMarkersAndTextSettings(AnalysisDisplayMarkersAndTextSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayMarkersAndTextSettingsProxy managedObj)
    {
        ConvertMarkersAndTextSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedDiagramSettings(AnalysisDisplayDiagramSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDiagramSettingsProxy managedObj)
    {
        ConvertDiagramSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedVectorSettings(AnalysisDisplayVectorSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayVectorSettingsProxy managedObj)
    {
        ConvertVectorSettingsToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedDeformedShapeSettings(AnalysisDisplayDeformedShapeSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayDeformedShapeSettingsProxy managedObj)
    {
        ConvertDeformedShapeSettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Result schemas go out through ConvertAnalysisResultSchemaToNative; ToManagedResultSchema
    /// handles the other direction.
    /// </summary>
    internal unsafe static void ToNativeResultSchema(ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisResultSchemaProxy managedObj, AnalysisResultSchema** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertAnalysisResultSchemaToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Gets a character pointer from guh and builds a managed string by reading characters up to
    /// the first null. The new string is a separate copy, so later changes to the AString do not
    /// reach it.
    /// </summary>
    internal unsafe static void ToManagedString(AString* nativeObj, ref string managedObj)
    {
        char* val67;
        val67 = guh(nativeObj);
        managedObj = new string(val67);
    }

    /// <summary>
    /// String lists follow the list pattern: a default array tag, convParam and the list go to
    /// StringListToNative.
    /// </summary>
    internal unsafe static void ToNativeStringList(ref System.Collections.Generic.IList<string> managedObj, NativeStringList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        StringListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Double lists use the same array tag and delegation as string lists.
    /// </summary>
    internal unsafe static void ToNativeDoubleList(ref System.Collections.Generic.IList<double> managedObj, NativeDoubleList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        DoubleListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToNativeUVList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.UVProxy> managedObj, NativeUVList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        UVListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Double sets take an ICollection and the set tag instead of an IList and the array tag.
    /// </summary>
    internal unsafe static void ToNativeDoubleSet(ref System.Collections.Generic.ICollection<double> managedObj, crs_impl.NativeDoubleSet* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_set h = default;
        DoubleSetToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToNativeXYZList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, NativeXYZList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        XYZListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToNativeIntList(ref System.Collections.Generic.IList<int> managedObj, NativeIntList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        IntListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Single values and vectors at a point are converted individually by their helpers; the list
    /// forms below go through separate list helpers.
    /// </summary>
    internal unsafe static void ToNativeValueAtPoint(ref Autodesk.Revit.Proxy.DB.Analysis.ValueAtPointProxy managedObj, ValueAtPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertValueAtPointToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeVectorAtPoint(ref Autodesk.Revit.Proxy.DB.Analysis.VectorAtPointProxy managedObj, VectorAtPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertVectorAtPointToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeValueAtPointList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.ValueAtPointProxy> managedObj, NativeValueAtPointList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ValueAtPointListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Points are written into an XYZUtils.XYZ directly rather than through a pointer-to-pointer.
    /// </summary>
    internal unsafe static void ToNativeXYZ(ref Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertXYZToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeVectorAtPointList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.VectorAtPointProxy> managedObj, NativeVectorAtPointList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        VectorAtPointListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToNativeFieldValues(ref Autodesk.Revit.Proxy.DB.Analysis.FieldValuesProxy managedObj, FieldValues** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFieldValuesToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Guid conversion in both directions is delegated to ConvertGuidToManaged and
    /// ConvertGuidToNative, which take the Guid by ref.
    /// </summary>
    internal unsafe static void ToManagedGuid(GUIDvalue* nativeObj, ref System.Guid managedObj)
    {
        ConvertGuidToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A null native pointer produces a null proxy. Otherwise, a new proxy is built around the
    /// native pointer with false as its second argument, and no field of the native data is read
    /// here.
    /// </summary>
    internal unsafe static void ToManagedPathOfTravelServiceData(PathOfTravelCalculationServiceData* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy(nativeObj, false);
        }
    }

    internal unsafe static void ToNativeGuid(ref System.Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGuidToNative(ref managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeExternalServiceId(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativePathOfTravelServiceData(ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy managedObj, PathOfTravelCalculationServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertPathOfTravelCalculationServiceDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Moves an 8-byte value from o into h and then zeroes o, so the value ends up only in h. The
    /// third argument is not read. h and o must be different addresses; with the same address, the
    /// final write leaves zero. Returning h lets the caller use the destination directly.
    /// </summary>
    internal unsafe static NativeParameterSlot* MoveDoubleParameterValue(NativeParameterSlot* h, DoubleValueHandle* o, void* unused)
    {
        *(Int64*)h = *(Int64*)o;
        *(Int64*)o = 0;
        return h;
    }

    /// <summary>
    /// Same move as MoveDoubleParameterValue, taking its value from a NativeSpecialParameterSource.
    /// </summary>
    internal unsafe static NativeParameterSlot* MoveSpecialParameterValue(NativeParameterSlot* h, NativeSpecialParameterSource* o, void* unused)
    {
        *(Int64*)h = *(Int64*)o;
        *(Int64*)o = 0;
        return h;
    }

    internal unsafe static void ToManagedView(DBView* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj)
    {
        ConvertViewToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToNativeView(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDBViewToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The path-of-travel request type uses the same unchecked 32-bit reinterpretation as the
    /// display-style enums.
    /// </summary>
    internal unsafe static void ToManagedPathOfTravelRequestType(PathOfTravelCalculationRequestType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToNativePathOfTravelRequestType(ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationRequestTypeProxy managedObj, PathOfTravelCalculationRequestType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// XYZ lists come back through XYZListFromNative with a default array tag.
    /// </summary>
    internal unsafe static void ToManagedXYZList(NativeXYZList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        XYZListFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Nested point lists are passed whole to XYZListListToNative, and converting each inner list
    /// is left to that helper.
    /// </summary>
    internal unsafe static void ToNativeXYZListList(ref System.Collections.Generic.IList<System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy>> managedObj, NativeXYZListList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        XYZListListToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToManagedXYZListList(NativeXYZListList* nativeObj, ref System.Collections.Generic.IList<System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy>> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        XYZListListFromNative(nativeObj, ref managedObj, h);
    }

    internal unsafe static void ToManagedPathOfTravelStatusList(NativePathOfTravelStatusList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        PathOfTravelStatusListFromNative(nativeObj, ref managedObj, h);
    }

    internal unsafe static void ToNativePathOfTravelStatusList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy> managedObj, NativePathOfTravelStatusList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        PathOfTravelStatusListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Returns true when the status reference's first 8 bytes are zero, the opposite sense of
    /// HasNativeBlock; the second argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullStatusRef(NativeStatusRef* x, void* unused)
    {
        byte l;
        if (*(Int64*)x == 0)
        {
            l = 1;
        }
        else
        {
            l = 0;
        }
        return l != 0;
    }

    /// <summary>
    /// A single status is reinterpreted as a 32-bit int like the other enums.
    /// </summary>
    internal unsafe static void ToManagedPathOfTravelStatus(PathOfTravelCalculationStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationStatusProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ToManagedPathOfTravel(PathOfTravel* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy managedObj)
    {
        ConvertPathOfTravelToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedPathOfTravelList(NativePathOfTravelList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelProxy> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        PathOfTravelListFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Element id lists use the array tag, while element id sets below use the set tag.
    /// </summary>
    internal unsafe static void ToNativeElementIdList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, NativeElementIdList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr h = default;
        ElementIdListToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Curve lists pass _api_proxytype_tag_ownerarr, which no other method in this file uses,
    /// instead of the plain array tag.
    /// </summary>
    internal unsafe static void ToManagedCurveList(NativeCurveList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr h = default;
        CurveListFromNative(nativeObj, ref managedObj, h);
    }

    internal unsafe static void ToManagedElement(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj)
    {
        ConvertElementToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedRouteAnalysisSettings(RouteAnalysisSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.RouteAnalysisSettingsProxy managedObj)
    {
        ConvertRouteAnalysisSettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Native direction of ToManagedElementIdSet, again with the set tag.
    /// </summary>
    internal unsafe static void ToNativeElementIdSet(ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, crs_impl.NativeElementIdSet* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_set h = default;
        ElementIdSetToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void ToManagedSpatialFieldManager(SpatialFieldManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.SpatialFieldManagerProxy managedObj)
    {
        ConvertSpatialFieldManagerToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// References go out as a Pick** through ConvertReferenceToNative.
    /// </summary>
    internal unsafe static void ToNativeReference(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertReferenceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Hide mode is written as a 32-bit int; convParam is not read.
    /// </summary>
    internal unsafe static void ToNativeSpatialHideMode(ref Autodesk.Revit.Proxy.DB.Analysis.SpatialFieldPrimitiveHideModeProxy managedObj, SpatialFieldPrimitiveHideMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Faces, transforms and curves are each delegated to their own helper, which fills a
    /// pointer-to-pointer slot.
    /// </summary>
    internal unsafe static void ToNativeFace(ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFaceToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeTransform(ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertTransformToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeCurve(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCurveToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ToNativeFieldDomainPoints(ref Autodesk.Revit.Proxy.DB.Analysis.FieldDomainPointsProxy managedObj, FieldDomainPoints** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFieldDomainPointsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Legend conversion to managed is delegated to ConvertLegendToManaged.
    /// </summary>
    internal unsafe static void ToManagedLegend(AnalysisDisplayLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisDisplayLegendProxy managedObj)
    {
        ConvertLegendToManaged(nativeObj, ref managedObj);
    }

    internal unsafe static void ToManagedResultSchema(AnalysisResultSchema* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisResultSchemaProxy managedObj)
    {
        ConvertAnalysisResultSchemaToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Int lists come back through IntListFromNative with a default array tag.
    /// </summary>
    internal unsafe static void ToManagedIntList(NativeIntList* nativeObj, ref System.Collections.Generic.IList<int> managedObj)
    {
        _api_proxytype_tag_arr h = default;
        IntListFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static std.NativePointerRef* PassThroughPointer(std.NativePointerRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the same buffer address to DestroySpatialElements as both of its arguments, once
    /// viewed as a spatial buffer view and once as a spatial buffer. The allocator is not read, and
    /// no call to guo is made here.
    /// </summary>
    internal unsafe static void ShrinkBufferB(crs.NativeAllocatorB* _Al, std.NativeBufferB* _Ptr)
    {
        DestroySpatialElements((std.NativeSpatialBufferView*)_Ptr, (NativeSpatialBuffer*)_Ptr);
    }
}
