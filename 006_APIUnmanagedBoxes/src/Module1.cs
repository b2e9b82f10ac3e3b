/*
 * Low-level helpers sit under a managed proxy layer for native energy-analysis, building-envelope
 * and polyloop objects, moving values and ownership across the boundary. Most handle types are
 * treated as a single 8-byte pointer slot. Take and move helpers read that slot and then zero it,
 * so ownership passes to exactly one holder. Reset helpers release what the slot points to and
 * then zero it. Delete helpers read flag bits: bit 0 frees the memory, and bit 2, where tested,
 * picks the release routine. The allocation helpers, GC-handle boxes, proxy creators and
 * converters all follow these rules.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Mechanical;

internal partial class Module1
{
    /// <summary>
    /// Returns whichever pointer addresses the smaller value. Ties go to _Left: with *_Left = 5 and
    /// *_Right = 5, the test 5 &gt;= 5 holds, so _Left comes back.
    /// </summary>
    unsafe internal static ulong* MinPointer(ulong* _Left, ulong* _Right)
    {
        ulong* _BaseResult;
        if (*_Right >= *_Left)
        {
            _BaseResult = _Left;
        }
        else
        {
            _BaseResult = _Right;
        }
        return _BaseResult;
    }

    /// <summary>
    /// Identity forward. It returns its argument unchanged and neither reads nor writes through it,
    /// like the other To/Forward helpers below.
    /// </summary>
    unsafe internal static std.NativeStringAllocator* ToStringAllocatorPointer(std.NativeStringAllocator* _Arg)
    {
        return _Arg;
    }

    unsafe internal static std.NativeByteAllocator* ToByteAllocatorPointer(std.NativeByteAllocator* _Arg)
    {
        return _Arg;
    }

    unsafe internal static void DestroyCharPointerRef(char** _Obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from *a into *_Obj, so afterwards both slots point at the
    /// same characters. No character data is copied.
    /// </summary>
    unsafe internal static void CopyCharPointerRef(char** _Obj, char** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    unsafe internal static char* ToCharPointer(char* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static void DestroySBytePointerRef(sbyte** _Obj)
    {
    }

    /// <summary>
    /// Copies only the 8-byte pointer value, the same way CopyCharPointerRef does, so the two slots
    /// share one buffer.
    /// </summary>
    unsafe internal static void CopySBytePointerRef(sbyte** _Obj, sbyte** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    unsafe internal static sbyte* ToSBytePointer(sbyte* _Ptr)
    {
        return _Ptr;
    }

    unsafe internal static std.NativeCounterA* ForwardCounterA(std.NativeCounterA* _Val)
    {
        return _Val;
    }

    unsafe internal static std.NativeCounterA* ForwardCounterACopy(std.NativeCounterA* _Val)
    {
        return _Val;
    }

    unsafe internal static std.NativeCounterB* ForwardCounterB(std.NativeCounterB* _Val)
    {
        return _Val;
    }

    unsafe internal static std.NativeCounterB* ForwardCounterBCopy(std.NativeCounterB* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Fixed limit of long.MaxValue minus one. The argument is never read.
    /// </summary>
    unsafe internal static ulong GetMaxSizeZw(std.MaxSizeTraitsZw* a)
    {
        return (ulong)(9223372036854775806L);
    }

    /// <summary>
    /// Fixed limit of long.MaxValue. The argument is never read.
    /// </summary>
    unsafe internal static ulong GetMaxSizeHe(std.MaxSizeTraitsHe* a)
    {
        return (ulong)(9223372036854775807L);
    }

    /// <summary>
    /// Returns long.MaxValue. AllocateCharArray and ComputeCharByteSize check against the same
    /// bound before doubling a count into bytes.
    /// </summary>
    unsafe internal static ulong GetMaxSizeStringAllocator(std.NativeStringAllocator* A_0)
    {
        return (ulong)(9223372036854775807L);
    }

    /// <summary>
    /// Returns ulong.MaxValue. The byte allocation helpers apply no upper count check of their own.
    /// </summary>
    unsafe internal static ulong GetMaxSizeByteAllocator(std.NativeByteAllocator* A_0)
    {
        return 18446744073709551615L;
    }

    unsafe internal static std.NativeStringAllocator* ForwardStringAllocator(std.NativeStringAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Adds one element to *_Capacity, allocates that many chars, then subtracts the one back, so
    /// the caller's capacity ends where it began. Example: *_Capacity 7 becomes 8,
    /// AllocateCharArray gets 8 chars (16 bytes), and *_Capacity returns to 7.
    /// </summary>
    unsafe internal static char* AllocateCharBufferCounted(std.NativeStringAllocator* _Al, ulong* _Capacity)
    {
        // _Oldcapacity holds the count after the increment, and it is the value that gets
        // allocated.
        ulong _Oldcapacity = *_Capacity = *_Capacity + 1;
        char* _BaseResult = AllocateCharArray(_Al, _Oldcapacity);
        *_Capacity = *_Capacity + unchecked((ulong)-1L);
        return _BaseResult;
    }

    unsafe internal static void CopyCharPointerAlt(char** _Obj, char** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    unsafe internal static std.NativeByteAllocator* ForwardByteAllocator(std.NativeByteAllocator* _Arg)
    {
        return _Arg;
    }

    unsafe internal static sbyte* AllocateSByteBufferCounted(std.NativeByteAllocator* _Al, ulong* _Capacity)
    {
        ulong _Oldcapacity = *_Capacity = *_Capacity + 1;
        void* _BaseResult;
        // Requests of 4096 bytes or more go to AllocateLargeBlock and smaller nonzero ones to
        // @new. A zero request yields null without calling either.
        if (_Oldcapacity >= (ulong)(4096L))
        {
            _BaseResult = AllocateLargeBlock(_Oldcapacity);
        }
        else if (_Oldcapacity != 0)
        {
            _BaseResult = @new(_Oldcapacity);
        }
        else
        {
            _BaseResult = null;
        }
        *_Capacity = *_Capacity + unchecked((ulong)-1L);
        return (sbyte*)_BaseResult;
    }

    unsafe internal static void CopySBytePointerAlt(sbyte** _Obj, sbyte** a)
    {
        *(long*)_Obj = *(long*)a;
    }

    unsafe internal static char** ForwardCharPointerRef(char** _Val)
    {
        return _Val;
    }

    unsafe internal static char** ForwardCharPointerRefAlt(char** _Arg)
    {
        return _Arg;
    }

    unsafe internal static sbyte** ForwardSBytePointerRef(sbyte** _Val)
    {
        return _Val;
    }

    unsafe internal static sbyte** ForwardSBytePointerRefAlt(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Allocates exactly *_Count chars, with no extra element, and leaves *_Count unchanged.
    /// </summary>
    unsafe internal static char* AllocateCharFromCount(std.NativeStringAllocator* _Al, ulong* _Count)
    {
        return AllocateCharArray(_Al, *_Count);
    }

    unsafe internal static char** ForwardCharPointerRefThird(char** _Arg)
    {
        return _Arg;
    }

    unsafe internal static sbyte* AllocateSByteFromCount(std.NativeByteAllocator* _Al, ulong* _Count)
    {
        ulong _Oldcount = *_Count;
        void* _BaseResult;
        if (_Oldcount >= (ulong)(4096L))
        {
            _BaseResult = AllocateLargeBlock(_Oldcount);
        }
        else if (_Oldcount != 0)
        {
            _BaseResult = @new(_Oldcount);
        }
        else
        {
            _BaseResult = null;
        }
        return (sbyte*)_BaseResult;
    }

    unsafe internal static sbyte** ForwardSBytePointerRefThird(sbyte** _Arg)
    {
        return _Arg;
    }

    unsafe internal static char* AllocateCharArray(std.NativeStringAllocator* a, ulong _Count)
    {
        // The bound is long.MaxValue, so the doubling on the next step cannot pass ulong.MaxValue.
        // The largest allowed count yields ulong.MaxValue minus one.
        if (_Count > 9223372036854775807L)
        {
            ThrowLengthError();
        }
        ulong _Size = _Count * 2;
        void* _BaseResult;
        if (_Size >= (ulong)(4096L))
        {
            _BaseResult = AllocateLargeBlock(_Size);
        }
        else if (_Size != 0)
        {
            _BaseResult = @new(_Size);
        }
        else
        {
            _BaseResult = null;
        }
        return (char*)_BaseResult;
    }

    /// <summary>
    /// The count is used directly as a byte size. There is no length check here, unlike
    /// AllocateCharArray.
    /// </summary>
    unsafe internal static sbyte* AllocateSByteArray(std.NativeByteAllocator* a, ulong _Count)
    {
        void* _BaseResult;
        if (_Count >= (ulong)(4096L))
        {
            _BaseResult = AllocateLargeBlock(_Count);
        }
        else if (_Count != 0)
        {
            _BaseResult = @new(_Count);
        }
        else
        {
            _BaseResult = null;
        }
        return (sbyte*)_BaseResult;
    }

    unsafe internal static void* AllocateRawBytes(ulong _Bytes)
    {
        if (_Bytes >= (ulong)(4096L))
        {
            return AllocateLargeBlock(_Bytes);
        }
        else if (_Bytes != 0)
        {
            return @new(_Bytes);
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Byte size of a char count without allocating. It applies the same bound as
    /// AllocateCharArray, then doubles, so 5 chars gives 10.
    /// </summary>
    internal static ulong ComputeCharByteSize(ulong _Count)
    {
        if (_Count > 9223372036854775807L)
        {
            ThrowLengthError();
        }
        return _Count * 2;
    }

    internal static ulong GetElementCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// Square root that never returns NaN. A non-finite input (NaN or infinity, as _finite reports)
    /// is reported and gives 0.0.
    /// </summary>
    internal static double safeSqrt(double a)
    {
        if (_finite(a) == 0)
        {
            reportMathProblem();
            return 0.0;
        }
        else if (a < 0.0)
        {
            // Small negative values within 1e-9 of zero clamp to 0.0 silently. For example -1e-12
            // gives 0.0 with no report, while -0.5 is reported and still gives 0.0.
            if (a < -(1E-09))
            {
                reportMathProblem();
            }
            return 0.0;
        }
        else
        {
            return Math.Sqrt(a);
        }
    }

    /// <summary>
    /// A null managed object with no convParam returns without writing, so *nativeObj keeps
    /// whatever value it had before. With AllowNull, a null is written. Any other option throws
    /// ArgumentNullExceptionProxy.
    /// </summary>
    unsafe internal static void ManagedToNativeBuildingEnvelopeOptions(BuildingEnvelopeAnalyzerOptionsProxy managedObj, BuildingEnvelopeAnalyzerOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A non-null proxy skips every check and stores the native pointer it exposes.
        if (managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\inc\\APIBuildingEnvelopeAnalyzerOptionsProxyTypeConverter.h", 80, "APIBuildingEnvelopeAnalyzerOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = (BuildingEnvelopeAnalyzerOptions*)managedObj.getNativeObjectAsBuildingEnvelopeAnalyzerOptions();
    }

    /// <summary>
    /// The null handling here is the same as in ManagedToNativeBuildingEnvelopeOptions: no
    /// convParam leaves *nativeObj untouched, AllowNull writes null, and anything else throws.
    /// </summary>
    unsafe internal static void ManagedToNativeDocument(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 76, "APIADocumentProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = (ADocument*)managedObj.getNativeObjectAsADocument();
    }

    /// <summary>
    /// Moves a native analyzer out of its handle into a new proxy. Because the slot is zeroed
    /// first, a later ResetBuildingEnvelopeAnalyzer on the same handle finds null and deletes
    /// nothing.
    /// </summary>
    unsafe internal static void NativeToManagedBuildingEnvelopeAnalyzer(NativeAnalyzerHandle* nativeObj, ref BuildingEnvelopeAnalyzerProxy managedObj)
    {
        // The handle's first 8 bytes hold the analyzer pointer.
        BuildingEnvelopeAnalyzer* pBoxingWrapper = (BuildingEnvelopeAnalyzer*)(*(long*)nativeObj);
        // An empty handle gives a null proxy and leaves the handle as it was.
        if (pBoxingWrapper == null)
        {
            managedObj = null;
            return;
        }
        *(long*)nativeObj = 0L;
        managedObj = new BuildingEnvelopeAnalyzerProxy(pBoxingWrapper);
    }

    /// <summary>
    /// Saves the critical-section pointer into the block's first 8 bytes before entering it,
    /// because LeaveCriticalBlock reads it back from there. Each Enter must be paired with one
    /// Leave on the same block.
    /// </summary>
    unsafe internal static DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* a, _RTL_CRITICAL_SECTION* cs)
    {
        *(long*)a = (long)cs;
        EnterCriticalSection(cs);
        return a;
    }

    unsafe internal static void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* a)
    {
        // Leaves the section whose pointer EnterCriticalBlock stored. The stored pointer is not
        // cleared here.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)(*(long*)a));
    }

    unsafe internal static void DisposeVoidPointer(void* A_0)
    {
    }

    /// <summary>
    /// Reads the wrapper's first 8 bytes as a long.
    /// </summary>
    unsafe internal static long ReadInt64Wrapper(Int64Wrapper* a)
    {
        return *(long*)a;
    }

    /// <summary>
    /// Deleting destructor. It always runs the destructor, and bit 0 of A_0 also frees the object's
    /// memory, passing 152 to delete. The pointer is returned in both cases.
    /// </summary>
    unsafe internal static void* DeleteBuildingEnvelopeAnalyzer(BuildingEnvelopeAnalyzer* a, uint A_0)
    {
        DestructBuildingEnvelopeAnalyzer(a);
        if (((int)A_0 & 1) != 0)
        {
            delete(a, (ulong)(152L));
        }
        return (void*)a;
    }

    /// <summary>
    /// Creator callback that wraps a native pointer in a new proxy. The owned flag is passed
    /// straight to the proxy constructor; the other *_Creator methods follow the same form.
    /// </summary>
    unsafe internal static object MEPBuildingConstructionProxy_ConstructionSetBase_Creator(ConstructionSetBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new MEPBuildingConstructionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Frees the GC handle stored in the box and zeroes its slot through FreeGcHandleInternal.
    /// </summary>
    unsafe internal static void ReleaseGcHandle(APIUnmanagedBoxes.UnmanagedBox* a)
    {
        FreeGcHandleInternal((NativeGcHandle*)a);
    }

    /// <summary>
    /// Gives box a a new GC handle of its own to the object that A_0 references. Both boxes then
    /// need their own release.
    /// </summary>
    unsafe internal static APIUnmanagedBoxes.UnmanagedBox* CopyGcHandleBox(APIUnmanagedBoxes.UnmanagedBox* a, APIUnmanagedBoxes.UnmanagedBox* A_0)
    {
        NativeGcHandle* _BaseResult = CopyGcHandleInternal((NativeGcHandle*)a, (NativeGcHandle*)A_0);
        return (APIUnmanagedBoxes.UnmanagedBox*)_BaseResult;
    }

    /// <summary>
    /// new string(char*) copies the characters up to the first null char, so the managed string
    /// does not depend on the native buffer afterwards.
    /// </summary>
    unsafe internal static void ReadNativeString(AString* nativeObj, ref string managedObj)
    {
        managedObj = new string(AStringGetChars(nativeObj));
    }

    unsafe internal static void ReadElementIdProxy(ElementId* nativeObj, ref ElementIdProxy managedObj)
    {
        managedObj = new ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Same null rules as ManagedToNativeBuildingEnvelopeOptions; only the proxy and native types
    /// differ.
    /// </summary>
    unsafe internal static void ManagedToNativeSystemsAnalysisOptions(SystemsAnalysisOptionsProxy managedObj, SystemsAnalysisOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\inc\\APISystemsAnalysisOptionsProxyTypeConverter.h", 80, "APISystemsAnalysisOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = (SystemsAnalysisOptions*)managedObj.getNativeObjectAsSystemsAnalysisOptions();
    }

    unsafe internal static object ViewSystemsAnalysisReportProxy_DBViewSystemsAnalysisReport_Creator(DBViewSystemsAnalysisReport* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewSystemsAnalysisReportProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisConstructionProxy_EnergyAnalysisConstruction_Creator(EnergyAnalysisConstruction* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisConstructionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Stores sqrt(0.5) cubed, about 0.7071^3 ≈ 0.35355, into the static diy.
    /// </summary>
    static internal void ComputeDefaultScale()
    {
        diy = Math.Pow(safeSqrt(0.5), 3.0);
    }

    unsafe internal static CurveLoopOpenFlagSettingAccessor* AssignCurveLoopOpenFlag(CurveLoopOpenFlagSettingAccessor* a, CurveLoopOpenFlagSettingAccessor* A_0)
    {
        return a;
    }

    /// <summary>
    /// Same null rules as the other ManagedToNative option converters: without convParam the output
    /// is left alone, AllowNull writes null, and any other option throws.
    /// </summary>
    unsafe internal static void ManagedToNativeDetailModelOptions(EnergyAnalysisDetailModelOptionsProxy managedObj, EnergyAnalysisDetailModelOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\inc\\APIEnergyAnalysisDetailModelOptionsProxyTypeConverter.h", 80, "APIEnergyAnalysisDetailModelOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = (EnergyAnalysisDetailModelOptions*)managedObj.getNativeObjectAsEnergyAnalysisDetailModelOptions();
    }

    unsafe internal static object EnergyAnalysisDetailModelProxy_EnergyAnalysisDetailModel_Creator(EnergyAnalysisDetailModel* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisDetailModelProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisMaterialProxy_EnergyAnalysisMaterial_Creator(EnergyAnalysisMaterial* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisMaterialProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisOpeningProxy_EnergyAnalysisOpening_Creator(EnergyAnalysisOpening* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisOpeningProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisSpaceProxy_EnergyAnalysisSpace_Creator(EnergyAnalysisSpace* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisSpaceProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisSurfaceProxy_EnergyAnalysisSurface_Creator(EnergyAnalysisSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisSurfaceProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisWindowTypeProxy_EnergyAnalysisWindowType_Creator(EnergyAnalysisWindowType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisWindowTypeProxy(pNativeObj, owned);
    }

    unsafe internal static object EnergyAnalysisZoneProxy_EnergyAnalysisZone_Creator(EnergyAnalysisZone* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new EnergyAnalysisZoneProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Always clears the polyloop first. Bit 0 of A_0 frees it: with bit 2 set it goes to delete
    /// with 32, otherwise to ReleaseHeapBlock. Example: A_0 = 1 uses ReleaseHeapBlock, 5 uses
    /// delete, and 0 or 4 only clear.
    /// </summary>
    unsafe internal static void* DeletePolyloop(Polyloop* a, uint A_0)
    {
        PolyloopClear(a);
        if (((int)A_0 & 1) != 0)
        {
            if (((int)A_0 & 4) != 0)
            {
                delete(a, (ulong)(32L));
            }
            else
            {
                ReleaseHeapBlock(a);
            }
        }
        return (void*)a;
    }

    unsafe internal static object PolyloopProxy_Polyloop_Creator(Polyloop* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new PolyloopProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destructs, and with bit 0 set also passes 24 to delete. Unlike DeletePolyloop, there is no
    /// bit-2 choice.
    /// </summary>
    unsafe internal static void* DeleteSystemsAnalysisOptions(SystemsAnalysisOptions* a, uint A_0)
    {
        DestructSystemsAnalysisOptions(a);
        if (((int)A_0 & 1) != 0)
        {
            delete(a, (ulong)(24L));
        }
        return (void*)a;
    }

    /// <summary>
    /// Hands the polyloop to the caller and empties the handle, so the caller now owns it. Compare
    /// PeekPolyloop, which leaves the handle unchanged.
    /// </summary>
    unsafe internal static Polyloop* TakePolyloop(NativePolyloopHandle* a)
    {
        Polyloop* _BaseResult = (Polyloop*)(*(long*)a);
        *(long*)a = 0L;
        return _BaseResult;
    }

    unsafe internal static Polyloop* PeekPolyloop(NativePolyloopHandle* a)
    {
        return (Polyloop*)(*(long*)a);
    }

    /// <summary>
    /// Clear-then-ReleaseHeapBlock matches what DeletePolyloop does when bit 2 is clear. The slot
    /// is zeroed even when it was already null, so calling this twice is harmless.
    /// </summary>
    unsafe internal static void ResetPolyloop(NativePolyloopHandle* a)
    {
        Polyloop* _Ptr = (Polyloop*)(*(long*)a);
        if (_Ptr != null)
        {
            PolyloopClear(_Ptr);
            ReleaseHeapBlock(_Ptr);
        }
        *(long*)a = 0L;
    }

    /// <summary>
    /// Dispose followed by FreeRaw is the same pair DeleteSpecialParameterValue uses when bit 2 is
    /// clear. The handle ends at zero either way.
    /// </summary>
    unsafe internal static void ResetSpecialParameterValue(NativeSpecialParamHandle* a)
    {
        SpecialParameterValue* _Ptr = (SpecialParameterValue*)(*(long*)a);
        if (_Ptr != null)
        {
            SpecialParameterValueDispose(_Ptr);
            FreeRaw(_Ptr);
        }
        *(long*)a = 0L;
    }

    /// <summary>
    /// Dispose followed by FreeBuffer matches DeleteDoubleParameterValue without bit 2. The slot is
    /// always zeroed afterwards.
    /// </summary>
    unsafe internal static void ResetDoubleParameterValue(NativeDoubleParamHandle* a)
    {
        DoubleParameterValue* _Ptr = (DoubleParameterValue*)(*(long*)a);
        if (_Ptr != null)
        {
            DoubleParameterValueDispose(_Ptr);
            FreeBuffer(_Ptr);
        }
        *(long*)a = 0L;
    }

    unsafe internal static void ReleaseArhHandle(NativeLayouts.NativeBlock* a)
    {
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    unsafe internal static void FreeGcHandleInternal(NativeGcHandle* a)
    {
        // The slot holds the GCHandle's IntPtr form, as AllocateGcHandleInternal or
        // CopyGcHandleInternal stored it.
        IntPtr pHandle = new IntPtr(*(long*)a);
        GCHandle h = (GCHandle)pHandle;
        // After Free the handle may no longer be used, so the slot is zeroed to stop it being
        // converted and freed again by mistake.
        h.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Allocates a new normal GCHandle to r's target rather than copying r's handle value. The two
    /// handles are independent, and each must be freed once.
    /// </summary>
    unsafe internal static NativeGcHandle* CopyGcHandleInternal(NativeGcHandle* a, NativeGcHandle* r)
    {
        IntPtr p = new IntPtr(*(long*)r);
        GCHandle h = (GCHandle)p;
        object pObject = h.Target;
        IntPtr pHandle = (IntPtr)GCHandle.Alloc(pObject);
        *(long*)a = (long)((byte*)pHandle.ToPointer());
        return a;
    }

    /// <summary>
    /// Pins nothing. GCHandle.Alloc with one argument makes a normal handle, which keeps the Type
    /// object reachable while the box holds it.
    /// </summary>
    unsafe internal static APIUnmanagedBoxes.UnmanagedBox* AllocateGcHandleForType(APIUnmanagedBoxes.UnmanagedBox* a, Type pObject)
    {
        IntPtr pHandle = (IntPtr)GCHandle.Alloc(pObject);
        *(long*)a = (long)((byte*)pHandle.ToPointer());
        return a;
    }

    /// <summary>
    /// The target is zeroed before AssignNativeHandle runs, so it never sees leftover contents in a.
    /// </summary>
    unsafe internal static NativeHandle* InitializeFromOther(NativeHandle* a, NativeHandle* other)
    {
        *(long*)a = 0L;
        AssignNativeHandle(a, other);
        return a;
    }

    /// <summary>
    /// Same take pattern as TakePolyloop: returns the pointer and zeroes the handle, so the caller
    /// owns the analyzer.
    /// </summary>
    unsafe internal static BuildingEnvelopeAnalyzer* TakeBuildingEnvelopeAnalyzer(NativeAnalyzerHandle* a)
    {
        BuildingEnvelopeAnalyzer* _BaseResult = (BuildingEnvelopeAnalyzer*)(*(long*)a);
        *(long*)a = 0L;
        return _BaseResult;
    }

    /// <summary>
    /// Destruct plus delete with 152 mirrors DeleteBuildingEnvelopeAnalyzer with bit 0 set. The
    /// handle always ends at zero.
    /// </summary>
    unsafe internal static void ResetBuildingEnvelopeAnalyzer(NativeAnalyzerHandle* a)
    {
        BuildingEnvelopeAnalyzer* pBoxingWrapper = (BuildingEnvelopeAnalyzer*)(*(long*)a);
        if (pBoxingWrapper != null)
        {
            DestructBuildingEnvelopeAnalyzer(pBoxingWrapper);
            delete(pBoxingWrapper, (ulong)(152L));
        }
        *(long*)a = 0L;
    }

    /// <summary>
    /// Returns the curve pointer and zeroes the handle, so ownership moves to the caller.
    /// </summary>
    unsafe internal static GCurve* TakeCurveHandle(NativeCurveHandle* a)
    {
        GCurve* _BaseResult = (GCurve*)(*(long*)a);
        *(long*)a = 0L;
        return _BaseResult;
    }

    /// <summary>
    /// Reads the source, zeroes it, then writes the target, in that order. Because of this, moving
    /// a handle onto itself (a == o) still keeps the pointer: p is read, o is zeroed, then a gets p
    /// back.
    /// </summary>
    unsafe internal static NativeCurveHandle* MoveCurveHandle(NativeCurveHandle* a, NativeCurveHandle* o)
    {
        GCurve* p = (GCurve*)(*(long*)o);
        *(long*)o = 0L;
        *(long*)a = (long)p;
        return a;
    }

    /// <summary>
    /// Same flag rules as DeletePolyloop: bit 0 frees, and bit 2 picks delete with 32 over FreeRaw.
    /// </summary>
    unsafe internal static void* DeleteSpecialParameterValue(SpecialParameterValue* a, uint A_0)
    {
        SpecialParameterValueDispose(a);
        if ((A_0 & 1) != 0)
        {
            if ((A_0 & 4) != 0)
            {
                delete(a, 32L);
            }
            else
            {
                FreeRaw(a);
            }
        }
        return (void*)a;
    }

    /// <summary>
    /// Same flag rules again, with FreeBuffer as the release routine when bit 2 is clear.
    /// </summary>
    unsafe internal static void* DeleteDoubleParameterValue(DoubleParameterValue* a, uint A_0)
    {
        DoubleParameterValueDispose(a);
        if ((A_0 & 1) != 0)
        {
            if ((A_0 & 4) != 0)
            {
                delete(a, (ulong)(32L));
            }
            else
            {
                FreeBuffer(a);
            }
        }
        return (void*)a;
    }

    /// <summary>
    /// Moves count 8-byte elements. memmove allows the source and target to overlap. Example: count
    /// 3 moves 24 bytes. The bool parameter is not read.
    /// </summary>
    unsafe internal static void CopyQwordBlockA(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 8L);
    }

    unsafe internal static void CopyQwordBlockB(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 8L);
    }

    unsafe internal static void FreeBufferA(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Moves count 48-byte elements, so count 2 moves 96 bytes. The bool parameter is not read.
    /// </summary>
    unsafe internal static void CopyBlock48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
    {
        memmove(toObj, fromObj, count * 48L);
    }

    unsafe internal static void FreeBufferB(ulong A_0, void* A_1)
    {
    }

    unsafe internal static void FreeBufferC(ulong A_0, void* A_1)
    {
    }

    unsafe internal static void FreeBufferD(ulong A_0, void* A_1)
    {
    }

    /// <summary>
    /// Reads the handle's first 8 bytes as the element-block pointer without changing the handle.
    /// </summary>
    unsafe internal static std.NativeElementBlock* GetAwlPointer(NativeLayouts.NativeBufferHandle* a)
    {
        return (std.NativeElementBlock*)(*(long*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool HasAwkValue(NativeLayouts.NativeBufferHandle* a)
    {
        // True when the handle's pointer slot is nonzero.
        return *(long*)a != 0L;
    }

    /// <summary>
    /// Zeroes the slot without freeing anything. ReleaseAwkBuffer is the variant that frees.
    /// </summary>
    unsafe internal static NativeLayouts.NativeBufferHandle* ZeroAwk(NativeLayouts.NativeBufferHandle* a)
    {
        *(long*)a = 0L;
        return a;
    }

    unsafe internal static void ReleaseAtyHandle(NativeLayouts.NativeAtyHandle* a)
    {
    }

    /// <summary>
    /// Same as AllocateGcHandleForType, but it stores the handle into a NativeGcHandle slot.
    /// </summary>
    unsafe internal static NativeGcHandle* AllocateGcHandleInternal(NativeGcHandle* a, Type t)
    {
        IntPtr pHandle = (IntPtr)GCHandle.Alloc(t);
        *(long*)a = (long)((byte*)pHandle.ToPointer());
        return a;
    }

    /// <summary>
    /// Disposes the holder, and with bit 0 set passes 48 to delete.
    /// </summary>
    unsafe internal static void* DeleteGRepHolder(GRepHolder* a, uint A_0)
    {
        GRepHolderDispose(a);
        if (((int)A_0 & 1) != 0)
        {
            delete(a, (ulong)(48L));
        }
        return (void*)a;
    }

    /// <summary>
    /// Does the same as ResetPolyloop on the slot, then, with bit 0 set, frees the 8-byte handle
    /// itself through delete.
    /// </summary>
    unsafe internal static void* DeleteArrHandle(NativePolyloopHandle* a, uint A_0)
    {
        Polyloop* _Ptr = (Polyloop*)(*(long*)a);
        if (_Ptr != null)
        {
            PolyloopClear(_Ptr);
            ReleaseHeapBlock(_Ptr);
        }
        *(long*)a = 0L;
        if (((int)A_0 & 1) != 0)
        {
            delete(a, (ulong)(8L));
        }
        return (void*)a;
    }

    /// <summary>
    /// Releases the link held in the handle's storage, and with bit 0 also frees the 8-byte handle
    /// through delete. ReleaseProxyLink below does only the release.
    /// </summary>
    unsafe internal static void* DeleteProxyLink(NativeProxyLinkHandle* a, uint A_0)
    {
        ProxyLinkRelease((ProxyLink*)a);
        if (((int)A_0 & 1) != 0)
        {
            delete(a, (ulong)(8L));
        }
        return (void*)a;
    }

    unsafe internal static void ReleaseProxyLink(NativeProxyLinkHandle* a)
    {
        ProxyLinkRelease((ProxyLink*)a);
    }

    unsafe internal static void ReleaseAxhHandle(NativeLayouts.NativeBufferRelease* a)
    {
    }

    /// <summary>
    /// Zeroes the slot and returns the same pointer.
    /// </summary>
    unsafe internal static NativeLayouts.NativeBufferRelease* ZeroAxh(NativeLayouts.NativeBufferRelease* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Reinterprets the handle's own address as a pointer to its element-block slot. Nothing is
    /// read through it.
    /// </summary>
    unsafe internal static std.NativeElementBlock** GetAwkAwlPointerArray(NativeLayouts.NativeBufferHandle* a)
    {
        return (std.NativeElementBlock**)a;
    }

    /// <summary>
    /// Does nothing for an empty handle. Otherwise it frees the stored buffer with ReleaseMemory
    /// and then zeroes the slot.
    /// </summary>
    unsafe internal static void ReleaseAwkBuffer(NativeLayouts.NativeBufferHandle* a)
    {
        if (*(long*)a != 0L)
        {
            long _Oldcapacity = *(long*)a;
            DestroyRange(_Oldcapacity, _Oldcapacity);
            ReleaseMemory((void*)(*(long*)a));
            *(long*)a = 0L;
        }
    }

    unsafe internal static NativeLayouts.NativeBufferAssign* AssignAwy(NativeLayouts.NativeBufferAssign* a, NativeLayouts.NativeBufferAssign* A_0)
    {
        return a;
    }

    /// <summary>
    /// Only _Ptr is used: the allocator and count are ignored, and the memory goes to
    /// ReleaseMemory.
    /// </summary>
    unsafe internal static void DeallocateAxvBuffer(NativeLayouts.NativeAllocator* _Al, std.NativeElementBlock* _Ptr, ulong _Count)
    {
        ReleaseMemory(_Ptr);
    }

    /// <summary>
    /// Address reinterpretation only, like AsAwlPointerPointer. No memory is touched.
    /// </summary>
    unsafe internal static NativeLayouts.NativeAllocator* AsAxvPointer(NativeLayouts.NativeBufferHandle* a)
    {
        return (NativeLayouts.NativeAllocator*)a;
    }

    unsafe internal static std.NativeElementBlock** AsAwlPointerPointer(NativeLayouts.NativeBufferHandle* a)
    {
        return (std.NativeElementBlock**)a;
    }

    /// <summary>
    /// Frees p through ReleaseMemory. The allocator and size arguments are not read.
    /// </summary>
    unsafe internal static void DeallocateAxvRaw(NativeLayouts.NativeAllocator* a, void* p, ulong __unnamed001)
    {
        ReleaseMemory(p);
    }

    /// <summary>
    /// Tests whether the analyzer slot is empty. The second parameter is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsAnalyzerHandleNull(NativeAnalyzerHandle* x, void* __unnamed001)
    {
        return *(long*)x == 0L;
    }

    unsafe internal static void ReadBoolFromNative(bool* nativeObj, ref bool managedObj)
    {
        // Any nonzero byte counts as true, so a stored value of 2 reads as true.
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// Plain store. convParam is not consulted here, and the same holds for the other Write helpers
    /// for doubles and ints.
    /// </summary>
    unsafe internal static void WriteBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    unsafe internal static void ReadDoubleFromNative(double* nativeObj, ref double managedObj)
    {
        managedObj = *nativeObj;
    }

    unsafe internal static void WriteDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// The ref parameter is only read. The wrapper passes the current proxy on and never assigns
    /// managedObj.
    /// </summary>
    unsafe internal static void ManagedToNativeDocumentRef(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeDocument(managedObj, nativeObj, convParam);
    }

    unsafe internal static void ManagedToNativeBuildingOptionsRef(ref BuildingEnvelopeAnalyzerOptionsProxy managedObj, BuildingEnvelopeAnalyzerOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeBuildingEnvelopeOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A default tag value makes the call resolve to the ConvertAnalyzerFromNative overload that
    /// takes _api_proxytype_tag_owner.
    /// </summary>
    unsafe internal static void NativeToManagedAnalyzerRef(NativeAnalyzerHandle* nativeObj, ref BuildingEnvelopeAnalyzerProxy managedObj)
    {
        _api_proxytype_tag_owner a = default;
        ConvertAnalyzerFromNative(nativeObj, ref managedObj, a);
    }

    /// <summary>
    /// Calls the three-argument overload of the same name. The _api_proxytype_tag_arr argument
    /// selects it by type.
    /// </summary>
    unsafe internal static void NativeToManagedLinkElementIdList(NativeHostLinkListRef* nativeObj, ref IList<LinkElementIdProxy> managedObj)
    {
        _api_proxytype_tag_arr a = default;
        NativeToManagedLinkElementIdList(nativeObj, ref managedObj, a);
    }

    unsafe internal static void WriteIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = managedObj;
    }

    /// <summary>
    /// Same overload dispatch as the link-id list: the list tag routes the call to the
    /// three-argument NativeToManagedXyzList.
    /// </summary>
    unsafe internal static void NativeToManagedXyzList(NativeXyzListHandle* nativeObj, ref IList<XYZProxy> managedObj)
    {
        _api_proxytype_tag_arr a = default;
        NativeToManagedXyzList(nativeObj, ref managedObj, a);
    }

    /// <summary>
    /// Moves a double-parameter pointer into a general parameter-value handle and zeroes the
    /// source. The third parameter is ignored.
    /// </summary>
    unsafe internal static NativeParamValueHandle* MoveDoubleParamValue(NativeParamValueHandle* a, NativeDoubleParamHandle* o, void* __unnamed001)
    {
        DoubleParameterValue* p = (DoubleParameterValue*)(*(long*)o);
        *(long*)o = 0L;
        *(long*)a = (long)p;
        return a;
    }

    /// <summary>
    /// Same move for a special parameter value: read the source, zero it, then store into a.
    /// </summary>
    unsafe internal static NativeParamValueHandle* MoveSpecialParamValue(NativeParamValueHandle* a, NativeSpecialParamHandle* o, void* __unnamed001)
    {
        SpecialParameterValue* p = (SpecialParameterValue*)(*(long*)o);
        *(long*)o = 0L;
        *(long*)a = (long)p;
        return a;
    }

    unsafe internal static void ReadNativeStringRef(AString* nativeObj, ref string managedObj)
    {
        managedObj = new string(AStringGetChars(nativeObj));
    }

    /// <summary>
    /// Reads the native enum as a 4-byte int and casts it. No range check is made, so a value the
    /// proxy enum does not define, such as 7, still comes through.
    /// </summary>
    unsafe internal static void ReadSystemsAnalysisReportStyle(SystemsAnalysisReportStyle.Enum* nativeObj, ref SystemsAnalysisReportStyleProxy managedObj)
    {
        managedObj = (SystemsAnalysisReportStyleProxy)(*(int*)(nativeObj));
    }

    /// <summary>
    /// Writes the proxy's underlying int straight into the native 4-byte enum slot.
    /// </summary>
    unsafe internal static void WriteSystemsAnalysisReportStyle(ref SystemsAnalysisReportStyleProxy managedObj, SystemsAnalysisReportStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)(nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Delegates the time conversion to NativeToManagedTime.
    /// </summary>
    unsafe internal static void ReadNativeTime(ATime* nativeObj, ref DateTime managedObj)
    {
        NativeToManagedTime(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates to ManagedToNativeString, passing convParam so that function applies its null
    /// rules.
    /// </summary>
    unsafe internal static void WriteNativeString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeString(managedObj, nativeObj, convParam);
    }

    unsafe internal static void ReadViewSystemsAnalysisReport(DBViewSystemsAnalysisReport* nativeObj, ref ViewSystemsAnalysisReportProxy managedObj)
    {
        NativeToManagedViewReport(nativeObj, ref managedObj);
    }

    unsafe internal static void WriteSystemsAnalysisOptionsRef(ref SystemsAnalysisOptionsProxy managedObj, SystemsAnalysisOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeSystemsAnalysisOptions(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ManagedToNativeElementId. Unlike the read path, this one receives convParam.
    /// </summary>
    unsafe internal static void WriteElementIdRef(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeElementId(managedObj, nativeObj, convParam);
    }

    unsafe internal static void ReadElementIdRef(ElementId* nativeObj, ref ElementIdProxy managedObj)
    {
        // Builds a fresh proxy from the native ElementId, like ReadElementIdProxy.
        managedObj = new ElementIdProxy(*nativeObj);
    }

    unsafe internal static void ReadIntFromNative(int* nativeObj, ref int managedObj)
    {
        managedObj = *nativeObj;
    }

    /// <summary>
    /// Dispatches to the tagged list overload, as the other list readers do.
    /// </summary>
    unsafe internal static void ReadElementIdList(NativeElementIdListHandle* nativeObj, ref IList<ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_arr a = default;
        NativeToManagedElementIdList(nativeObj, ref managedObj, a);
    }

    /// <summary>
    /// Int cast without validation, as in ReadSystemsAnalysisReportStyle.
    /// </summary>
    unsafe internal static void ReadEnergyModelType(EnergyModelType.Enum* nativeObj, ref EnergyModelTypeProxy managedObj)
    {
        managedObj = (EnergyModelTypeProxy)(*(int*)(nativeObj));
    }

    unsafe internal static void WriteEnergyModelType(ref EnergyModelTypeProxy managedObj, EnergyModelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)(nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Int cast without validation. Any stored value becomes a tier proxy value.
    /// </summary>
    unsafe internal static void ReadDetailModelTier(EnergyAnalysisDetailModelTier.Enum* nativeObj, ref EnergyAnalysisDetailModelTierProxy managedObj)
    {
        managedObj = (EnergyAnalysisDetailModelTierProxy)(*(int*)(nativeObj));
    }

    unsafe internal static void WriteDetailModelTier(ref EnergyAnalysisDetailModelTierProxy managedObj, EnergyAnalysisDetailModelTier.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)(nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Ref form of ManagedToNativeDetailModelOptions. It reads managedObj and never assigns it.
    /// </summary>
    unsafe internal static void WriteDetailModelOptionsRef(ref EnergyAnalysisDetailModelOptionsProxy managedObj, EnergyAnalysisDetailModelOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeDetailModelOptions(managedObj, nativeObj, convParam);
    }
}
