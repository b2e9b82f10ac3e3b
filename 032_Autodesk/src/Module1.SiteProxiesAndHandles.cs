/*
 * Glue between native objects and their managed proxies, built on a handle layout whose first 8
 * bytes hold a raw pointer or GCHandle value. Creator and Convert methods turn native pointers
 * into proxies, and turn proxies back into native pointers under a shared null rule driven by
 * ManagedProxyToNativeParameter. Take, Peek, Release, Reset and Set methods manage who owns the
 * pointer held in a handle. Take passes ownership out and zeroes the slot, so a later Release on
 * that handle does nothing. Delete methods run a destructor and then free memory only when bit 0
 * of their flags is set. GCHandle helpers store and free managed references in native slots.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using crs;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Passes the native pointer and the owned flag straight to the proxy constructor. The
    /// MarshalAs U1 attribute makes a native caller pass the flag as a single byte. The same shape
    /// is used by every other _Creator method here.
    /// </summary>
    internal static object BuildingPadTypeProxy_BuildingPadType_Creator
    (
        BuildingPadType* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.BuildingPadTypeProxy(pNativeObj, owned);
    }

    internal static object PropertyLineProxy_Property_Creator
    (
        Property* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.PropertyLineProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a new managed string from the characters that ReadAStringChars returns. Whatever
    /// managedObj held before is replaced, never appended to.
    /// </summary>
    internal static void ConvertAStringToString
    (
        AString* nativeObj,
        ref string managedObj
    )
    {
        managedObj = new string(ReadAStringChars(nativeObj));
    }

    /// <summary>
    /// A null native pointer gives a null proxy instead of a proxy around null. A non-null pointer
    /// is wrapped with owned set to false. The same body appears in
    /// ConvertSiteInsertServiceDataPointerToProxy.
    /// </summary>
    internal static void ConvertSiteInsertServiceDataToProxy
    (
        SiteInsertServiceData* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy managedObj
    )
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Null handling shared by every ProxyToNative converter here. With no convParam, a null proxy
    /// returns and leaves *nativeObj exactly as it was. With Option set to AllowNull, it writes
    /// null. Any other option throws ArgumentNullExceptionProxy, which carries a function id, the
    /// argument name and the text of convParam. A non-null proxy always writes its native pointer,
    /// whatever convParam holds.
    /// </summary>
    internal static void ConvertSiteInsertServiceDataProxyToNative
    (
        Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy managedObj,
        SiteInsertServiceData** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj == null)
        {
            // The cast to object makes this a reference test, even if the parameter type defines
            // its own == operator.
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(
                    "F:\\Ship25.1\\2025_px64\\Source\\Site\\SiteDBAPI\\inc\\APISiteInsertServiceDataProxyTypeConverter.h",
                    72,
                    "APISiteInsertServiceDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsSiteInsertServiceData();
    }

    /// <summary>
    /// Reinterprets the handle as std.apr* and hands it to exi, the same call ReleaseAprHandle
    /// makes.
    /// </summary>
    internal static void ReleaseAmoHandle
    (
        NativeObject64* h
    )
    {
        exi((std.apr*)h);
    }

    internal static void CreateSiteInsertServerBridge()
    {
        Autodesk.Revit.Proxy.DB.ISiteInsertServerBridgeCreator.create();
    }

    /// <summary>
    /// Runs the same create call as CreateSiteInsertServerBridge and returns h as it came in; h
    /// itself is not read or written.
    /// </summary>
    internal static f.ISiteInsertServerBridgeCreatorConstructor* CreateSiteInsertServerBridgeFromConstructor
    (
        f.ISiteInsertServerBridgeCreatorConstructor* h
    )
    {
        Autodesk.Revit.Proxy.DB.ISiteInsertServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Same null rule as ConvertSiteInsertServiceDataProxyToNative. Only the exception's function
    /// id and the getter used for a non-null proxy differ.
    /// </summary>
    internal static void ConvertLinkLoadResultProxyToNative
    (
        Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj,
        LinkLoadResult** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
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
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(
                    "F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APILinkLoadResultProxyTypeConverter.h",
                    80,
                    "APILinkLoadResultProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsLinkLoadResult();
    }

    /// <summary>
    /// Same null rule as the other ProxyToNative converters. A non-null proxy yields its
    /// TopographyLinkLoadOption pointer.
    /// </summary>
    internal static void ConvertTopographyLinkLoadOptionProxyToNative
    (
        Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkLoadOptionProxy managedObj,
        TopographyLinkLoadOption** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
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
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(
                    "F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBCoreAPI\\inc\\APITopographyLinkLoadOptionProxyTypeConverter.h",
                    72,
                    "APITopographyLinkLoadOptionProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTopographyLinkLoadOption();
    }

    /// <summary>
    /// The section pointer is stored in the block's first field before the section is entered. That
    /// lets LeaveCriticalBlock find the same section from the block alone. Each Enter must be
    /// matched by a LeaveCriticalBlock on the same thread, as Win32 critical sections require, or
    /// other threads waiting on the section block.
    /// </summary>
    internal static DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock
    (
        DiscardedObjectsHospice.CriticalBlock* h,
        _RTL_CRITICAL_SECTION* cs
    )
    {
        *(_RTL_CRITICAL_SECTION**)h = cs;
        EnterCriticalSection(cs);
        return h;
    }

    internal static void LeaveCriticalBlock
    (
        DiscardedObjectsHospice.CriticalBlock* h
    )
    {
        // Reads back the section pointer that EnterCriticalBlock saved. Calling this on a block
        // that was never entered hands LeaveCriticalSection whatever those bytes hold.
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)h);
    }

    internal static void DisposeRawBuffer
    (
        void* buffer
    )
    {
    }

    /// <summary>
    /// Returns the first 8 bytes of the wrapper as a signed 64-bit value.
    /// </summary>
    internal static long ReadInt64
    (
        Int64Wrapper* h
    )
    {
        return *(long*)h;
    }

    /// <summary>
    /// The destructor runs on every call. Bit 0 of flags then decides whether the 112-byte storage
    /// is freed too. With flags 0 the object is torn down but its memory stays with the caller.
    /// With flags 1 it is freed, and the returned pointer must not be dereferenced.
    /// </summary>
    internal static void* DeleteSiteInsertServiceData
    (
        SiteInsertServiceData* h,
        uint flags
    )
    {
        DestructSiteInsertServiceData(h);
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 112UL);
        }
        return (void*)h;
    }

    /// <summary>
    /// Ownership moves from the handle to the proxy. The pointer is read first, the handle is
    /// zeroed, and the region is wrapped with owned set to true. Because the slot is cleared, a
    /// later ReleaseSiteSubRegion on the same handle sees null and frees nothing. An empty handle
    /// gives a null proxy and is left unchanged.
    /// </summary>
    internal static void TakeSiteSubRegionProxy
    (
        NativeSubRegionHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Architecture.SiteSubRegionProxy managedObj
    )
    {
        long ptr = *(long*)nativeObj;
        if (ptr == 0L)
        {
            managedObj = null;
        }
        else
        {
            SiteSubRegion* region = (SiteSubRegion*)ptr;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.Proxy.DB.Architecture.SiteSubRegionProxy(region, true);
        }
    }

    /// <summary>
    /// Copies only the first 4 bytes of rhs into h. Any bytes past the first int are left as they
    /// were.
    /// </summary>
    internal static ElementIterationOptions* AssignElementIterationOptions
    (
        ElementIterationOptions* h,
        ElementIterationOptions* rhs
    )
    {
        *(int*)h = *(int*)rhs;
        return h;
    }

    /// <summary>
    /// Destructor first, then the 24-byte sized free when bit 0 is set. That is the same size
    /// ReleaseSiteSubRegion frees.
    /// </summary>
    internal static void* DeleteSiteSubRegion
    (
        SiteSubRegion* h,
        uint flags
    )
    {
        DestructSiteSubRegion(h);
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 24UL);
        }
        return (void*)h;
    }

    /// <summary>
    /// Same null rule as the other ProxyToNative converters. A non-null proxy supplies its Outline
    /// pointer.
    /// </summary>
    internal static void ConvertOutlineProxyToNative
    (
        Autodesk.Revit.Proxy.DB.OutlineProxy managedObj,
        Outline** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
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
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(
                    "F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIOutlineProxyTypeConverter.h",
                    67,
                    "APIOutlineProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsOutline();
    }

    /// <summary>
    /// Zeroes the first 8 bytes without destroying or freeing what they pointed to. It returns h so
    /// the call can be chained. The other Reset methods behave the same way.
    /// </summary>
    internal static NativeXyzList* ResetUv
    (
        NativeXyzList* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static AngHandle* ResetAng
    (
        AngHandle* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Wraps the SiteSurface pointer in a TopographySurfaceProxy with the caller's ownership flag.
    /// </summary>
    internal static object TopographySurfaceProxy_SiteSurface_Creator
    (
        SiteSurface* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Architecture.TopographySurfaceProxy(pNativeObj, owned);
    }

    internal static object TopographyEditScopeProxy_TopographyEditScope_Creator
    (
        TopographyEditScope* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Architecture.TopographyEditScopeProxy(pNativeObj, owned);
    }

    internal static NativeStringList* ResetOs
    (
        NativeStringList* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static object TopographyLinkProxy_TopographyLink_Creator
    (
        TopographyLink* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same null rule as the other ProxyToNative converters. A non-null proxy supplies its
    /// ToposurfaceData pointer.
    /// </summary>
    internal static void ConvertToposurfaceDataProxyToNative
    (
        Autodesk.Revit.Proxy.DB.Architecture.ToposurfaceDataProxy managedObj,
        ToposurfaceData** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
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
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
                new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(
                    "F:\\Ship25.1\\2025_px64\\Source\\Site\\SiteDBAPI\\inc\\APIToposurfaceDataProxyTypeConverter.h",
                    76,
                    "APIToposurfaceDataProxyTypeConverter::ManagedToNative"),
                convParam.ArgName,
                convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsToposurfaceData();
    }

    /// <summary>
    /// The destructor always runs, whatever the flags. h is returned in every case, including after
    /// it has been freed.
    /// </summary>
    internal static void* DeleteLinkLoadResult
    (
        LinkLoadResult* h,
        uint flags
    )
    {
        DestructLinkLoadResult(h);
        if ((uint)(flags & 1u) != 0u)
        {
            // With bit 0 set, bit 2 selects the sized free of 256 bytes; when bit 2 is clear the
            // memory goes through the unsized delete instead, as ReleaseLinkLoadResult does.
            if ((uint)(flags & 4u) == 0u)
            {
                delete((void*)h);
            }
            else
            {
                delete((void*)h, 256UL);
            }
        }
        return (void*)h;
    }

    internal static AnnHandle* ResetAnn
    (
        AnnHandle* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static object TopographyLinkTypeProxy_TopographyLinkType_Creator
    (
        TopographyLinkType* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Architecture.TopographyLinkTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// As with the other Delete methods, destruction happens before any free. Flags 0 only
    /// destructs and keeps the 56-byte block alive.
    /// </summary>
    internal static void* DeleteToposurfaceData
    (
        ToposurfaceData* h,
        uint flags
    )
    {
        DestructToposurfaceData(h);
        if ((uint)(flags & 1u) != 0u)
        {
            // Bit 2 chooses between the sized 56-byte free and FreeToposurfaceData; bit 0 alone decides whether
            // memory is freed at all.
            if ((uint)(flags & 4u) == 0u)
            {
                FreeToposurfaceData((ToposurfaceData*)h);
            }
            else
            {
                delete((void*)h, 56UL);
            }
        }
        return (void*)h;
    }

    internal static AnoHandle* ResetAno
    (
        AnoHandle* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static object ToposurfaceDataProxy_ToposurfaceData_Creator
    (
        ToposurfaceData* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Architecture.ToposurfaceDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Copies exactly 24 bytes from other into h. The same size is passed as both destination
    /// capacity and source length, so the checked copy never sees a size mismatch.
    /// </summary>
    internal static ApkHandle* AssignApk
    (
        ApkHandle* h,
        ApkHandle* other
    )
    {
        CopyMemoryChecked((void*)h, 24UL, (void*)other, 24UL);
        return h;
    }

    /// <summary>
    /// Same checked copy as AssignApk, but for 16 bytes.
    /// </summary>
    internal static AplHandle* AssignApl
    (
        AplHandle* h,
        AplHandle* other
    )
    {
        CopyMemoryChecked((void*)h, 16UL, (void*)other, 16UL);
        return h;
    }

    /// <summary>
    /// Returns the owned pointer and zeroes the slot, so the caller now owns the region. An empty
    /// slot simply returns null.
    /// </summary>
    internal static SiteSubRegion* TakeSiteSubRegion
    (
        NativeSubRegionHandle* h
    )
    {
        long ptr = *(long*)h;
        *(long*)h = 0L;
        return (SiteSubRegion*)ptr;
    }

    /// <summary>
    /// Reads the pointer but leaves the slot set, so the handle keeps ownership.
    /// </summary>
    internal static SiteSubRegion* PeekSiteSubRegion
    (
        NativeSubRegionHandle* h
    )
    {
        return (SiteSubRegion*)(*(long*)h);
    }

    /// <summary>
    /// An empty slot skips destruction. The slot is zeroed in both cases, so calling this twice
    /// frees the region only once.
    /// </summary>
    internal static void ReleaseSiteSubRegion
    (
        NativeSubRegionHandle* h
    )
    {
        SiteSubRegion* region = (SiteSubRegion*)(*(long*)h);
        if (region != null)
        {
            DestructSiteSubRegion(region);
            delete((void*)region, 24UL);
        }
        *(long*)h = 0L;
    }

    internal static void ReleaseAprHandle
    (
        std.apr* h
    )
    {
        exi(h);
    }

    /// <summary>
    /// Same take pattern as TakeSiteSubRegion: returns the pointer and clears the slot.
    /// </summary>
    internal static TopographyLinkLoadOption* TakeTopographyLinkLoadOption
    (
        NativeLinkOptionHandle* h
    )
    {
        long ptr = *(long*)h;
        *(long*)h = 0L;
        return (TopographyLinkLoadOption*)ptr;
    }

    internal static TopographyLinkLoadOption* PeekTopographyLinkLoadOption
    (
        NativeLinkOptionHandle* h
    )
    {
        return (TopographyLinkLoadOption*)(*(long*)h);
    }

    /// <summary>
    /// Destructs and frees through FreeTopographyLinkLoadOption only when the slot is non-null,
    /// then zeroes it. A repeated call therefore does nothing.
    /// </summary>
    internal static void ReleaseTopographyLinkLoadOption
    (
        NativeLinkOptionHandle* h
    )
    {
        TopographyLinkLoadOption* option = (TopographyLinkLoadOption*)(*(long*)h);
        if (option != null)
        {
            DestructTopographyLinkLoadOption(option);
            FreeTopographyLinkLoadOption((void*)option);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the LinkLoadResult pointer out of the handle and zeroes the slot.
    /// </summary>
    internal static LinkLoadResult* TakeLinkLoadResult
    (
        LinkLoadResultHandle* h
    )
    {
        long ptr = *(long*)h;
        *(long*)h = 0L;
        return (LinkLoadResult*)ptr;
    }

    internal static LinkLoadResult* PeekLinkLoadResult
    (
        LinkLoadResultHandle* h
    )
    {
        return (LinkLoadResult*)(*(long*)h);
    }

    /// <summary>
    /// A null slot is skipped. A set one is destructed and freed, and the slot is cleared so a
    /// second call is harmless.
    /// </summary>
    internal static void ReleaseLinkLoadResult
    (
        LinkLoadResultHandle* h
    )
    {
        LinkLoadResult* result = (LinkLoadResult*)(*(long*)h);
        if (result != null)
        {
            DestructLinkLoadResult(result);
            delete((void*)result);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores the pointer as given. Whatever the handle held before is neither destructed nor freed
    /// here, so release it first if it was owned.
    /// </summary>
    internal static LinkLoadResultHandle* SetLinkLoadResult
    (
        LinkLoadResultHandle* h,
        LinkLoadResult* result
    )
    {
        *(LinkLoadResult**)h = result;
        return h;
    }

    /// <summary>
    /// The slot holds the IntPtr form of a GCHandle. If the slot is zero, the explicit cast to
    /// GCHandle throws InvalidOperationException, so call this only on a slot filled by
    /// AllocGcHandle or AssignGcHandleFrom.
    /// </summary>
    [SecuritySafeCritical]
    internal static object GetGcHandleTarget
    (
        NativeHandle* h
    )
    {
        IntPtr ptr = new IntPtr(*(long*)h);
        GCHandle handle = (GCHandle)ptr;
        return handle.Target;
    }

    /// <summary>
    /// Frees the GCHandle so its target can be collected, then zeroes the slot. A second call then
    /// meets a zero slot, and the cast throws instead of freeing twice.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeGcHandle
    (
        NativeHandle* h
    )
    {
        IntPtr ptr = new IntPtr(*(long*)h);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(long*)h = 0L;
    }

    /// <summary>
    /// Allocates a new normal GCHandle for the same target instead of sharing other's handle value.
    /// Each slot then owns its own handle and needs its own FreeGcHandle.
    /// </summary>
    internal static NativeHandle* AssignGcHandleFrom
    (
        NativeHandle* h,
        NativeHandle* other
    )
    {
        IntPtr ptr = new IntPtr(*(long*)other);
        GCHandle source = (GCHandle)ptr;
        IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(long*)h = (long)copy;
        return h;
    }

    /// <summary>
    /// GCHandle.Alloc with no type gives a normal handle, which keeps target alive without pinning
    /// it until the handle is freed. The handle's IntPtr is stored in the 8-byte slot.
    /// </summary>
    internal static NativeHandle* AllocGcHandle
    (
        NativeHandle* h,
        object target
    )
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc(target);
        *(long*)h = (long)ptr;
        return h;
    }

    /// <summary>
    /// Same free-and-zero sequence as FreeGcHandle, for a GcHandleSlot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void FreeGcHandleSlot
    (
        GcHandleSlot* h
    )
    {
        IntPtr ptr = new IntPtr(*(long*)h);
        GCHandle handle = (GCHandle)ptr;
        handle.Free();
        *(long*)h = 0L;
    }

    /// <summary>
    /// Same copy rule as AssignGcHandleFrom. It creates a fresh handle to the same target, which
    /// must be freed separately from other's.
    /// </summary>
    internal static GcHandleSlot* AssignGcHandleSlotFrom
    (
        GcHandleSlot* h,
        GcHandleSlot* other
    )
    {
        IntPtr ptr = new IntPtr(*(long*)other);
        GCHandle source = (GCHandle)ptr;
        IntPtr copy = (IntPtr)GCHandle.Alloc(source.Target);
        *(long*)h = (long)copy;
        return h;
    }

    /// <summary>
    /// Keeps the Type object alive through a normal GCHandle stored in the slot until that handle
    /// is freed.
    /// </summary>
    internal static NativeValueBox* AllocTypeHandleBox
    (
        NativeValueBox* h,
        Type pObject
    )
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc((object)pObject);
        *(long*)h = (long)ptr;
        return h;
    }

    /// <summary>
    /// Moves the CurveLoop pointer out of the handle and clears the slot.
    /// </summary>
    internal static CurveLoop* TakeCurveLoop
    (
        CurveLoopHandle* h
    )
    {
        long ptr = *(long*)h;
        *(long*)h = 0L;
        return (CurveLoop*)ptr;
    }

    internal static CurveLoop* PeekCurveLoop
    (
        CurveLoopHandle* h
    )
    {
        return (CurveLoop*)(*(long*)h);
    }

    internal static CurveLoopArrayHandle* ResetCurveLoopArray
    (
        CurveLoopArrayHandle* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static CurveLoopListHandle* ResetCurveLoopList
    (
        CurveLoopListHandle* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Moves the GCurve pointer out of the handle and clears the slot.
    /// </summary>
    internal static GCurve* TakeGCurve
    (
        GCurveHandle* h
    )
    {
        long ptr = *(long*)h;
        *(long*)h = 0L;
        return (GCurve*)ptr;
    }

    /// <summary>
    /// Reads other, clears it, then writes into h. When h and other are the same handle, the value
    /// read first is written back, so a self-move keeps the pointer instead of losing it.
    /// </summary>
    internal static GCurveHandle* MoveGCurve
    (
        GCurveHandle* h,
        GCurveHandle* other
    )
    {
        long ptr = *(long*)other;
        *(long*)other = 0L;
        *(long*)h = ptr;
        return h;
    }

    /// <summary>
    /// h is zeroed before CopyRefCell runs, so the copy sees an empty slot and not leftover bytes.
    /// The result is returned as h.
    /// </summary>
    internal static NativeRefCell* InitSelfFrom
    (
        NativeRefCell* h,
        NativeRefCell* other
    )
    {
        *(long*)h = 0L;
        CopyRefCell(h, (NativeRefCell*)other);
        return (NativeRefCell*)h;
    }

    internal static void* DeleteTopographyLinkLoadOptionPointer
    (
        TopographyLinkLoadOption* h,
        uint flags
    )
    {
        DestructTopographyLinkLoadOption(h);
        if ((uint)(flags & 1u) != 0u)
        {
            // Bit 2 picks the sized 40-byte free over FreeTopographyLinkLoadOption; ReleaseTopographyLinkLoadOption always
            // uses FreeTopographyLinkLoadOption.
            if ((uint)(flags & 4u) == 0u)
            {
                FreeTopographyLinkLoadOption((TopographyLinkLoadOption*)h);
            }
            else
            {
                delete((void*)h, 40UL);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// memmove allows the two ranges to overlap. The byte count is count times 4; for example,
    /// count 10 moves 40 bytes.
    /// </summary>
    internal static void CopyFourByteElements
    (
        void* toObj,
        void* fromObj,
        ulong count,
        [MarshalAs(UnmanagedType.U1)] bool unused
    )
    {
        memmove((void*)toObj, (void*)fromObj, count * 4UL);
    }

    /// <summary>
    /// Moves count times 8 bytes with memmove; for example, count 3 moves 24 bytes.
    /// </summary>
    internal static void CopyEightByteElements
    (
        void* toObj,
        void* fromObj,
        ulong count,
        [MarshalAs(UnmanagedType.U1)] bool unused
    )
    {
        memmove((void*)toObj, (void*)fromObj, count * 8UL);
    }

    /// <summary>
    /// Reads the object the proxy link points to and casts it to SiteInsertServiceData.
    /// </summary>
    internal static SiteInsertServiceData* GetSiteInsertServiceData
    (
        SiteInsertServiceDataHandle* h
    )
    {
        return (SiteInsertServiceData*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// A null pointer creates a link with a null target. A non-null pointer is first passed through
    /// ToReferenceable, so the link is made to the referenceable form. Returns h.
    /// </summary>
    internal static SiteInsertServiceDataHandle* SetSiteInsertServiceData
    (
        SiteInsertServiceDataHandle* h,
        SiteInsertServiceData* ptr
    )
    {
        ReferenceableClass* target;
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        CreateProxyLink((ProxyLink*)h, target);
        return h;
    }

    internal static SiteSubRegion* GetSiteSubRegion
    (
        SiteSubRegionLinkHandle* h
    )
    {
        return (SiteSubRegion*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same link setup as SetSiteInsertServiceData, but for a SiteSubRegion.
    /// </summary>
    internal static SiteSubRegionLinkHandle* SetSiteSubRegion
    (
        SiteSubRegionLinkHandle* h,
        SiteSubRegion* ptr
    )
    {
        ReferenceableClass* target;
        if (ptr != null)
        {
            target = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            target = null;
        }
        CreateProxyLink((ProxyLink*)h, target);
        return h;
    }

    /// <summary>
    /// Moves count times 12 bytes; for example, count 4 moves 48 bytes, and overlap is allowed.
    /// </summary>
    internal static void CopyTwelveByteElements
    (
        void* toObj,
        void* fromObj,
        ulong count,
        [MarshalAs(UnmanagedType.U1)] bool reverse
    )
    {
        memmove((void*)toObj, (void*)fromObj, count * 12UL);
    }

    internal static void DisposeBuffer
    (
        ulong count,
        void* buffer
    )
    {
    }

    /// <summary>
    /// The size is count times 3 times 4 bytes; for example, count 5 gives 60 bytes. That one size
    /// is passed as both capacity and length to the checked copy.
    /// </summary>
    internal static void CopyTripleFourByteElements
    (
        void* toObj,
        void* fromObj,
        ulong count
    )
    {
        ulong size = count * 3UL * 4UL;
        CopyMemoryChecked(toObj, size, fromObj, size);
    }

    internal static void DisposeBufferOfCount
    (
        ulong count,
        void* buffer
    )
    {
    }

    internal static void ReleaseAsaHandle
    (
        crs.asa* h
    )
    {
    }

    /// <summary>
    /// Same as AllocTypeHandleBox, but the handle goes into a GcHandleSlot, to be freed with
    /// FreeGcHandleSlot.
    /// </summary>
    internal static GcHandleSlot* AllocTypeHandleSlot
    (
        GcHandleSlot* h,
        Type type
    )
    {
        IntPtr ptr = (IntPtr)GCHandle.Alloc((object)type);
        *(long*)h = (long)ptr;
        return h;
    }

    /// <summary>
    /// Treats the first word of h as the base address of an array of 8-byte handles. Index 3 gives
    /// base plus 24. Callers must keep index within the list, since no bound is checked.
    /// </summary>
    internal static CurveLoopHandle* GetCurveLoopAt
    (
        CurveLoopListHandle* h,
        int index
    )
    {
        return (CurveLoopHandle*)(index * 8L + *(long*)h);
    }

    internal static void ReleaseAqwHandle
    (
        crs.aqw* h
    )
    {
    }

    internal static void ReleaseAsuHandle
    (
        crs.asu* h
    )
    {
    }

    internal static StringNodeBuffer** CastToStdAstPointerArray
    (
        crs.aqz* h
    )
    {
        return (StringNodeBuffer**)h;
    }

    /// <summary>
    /// Reads the first word of h as a StringNodeBuffer pointer. AqzHasValue reports whether that
    /// word is non-zero.
    /// </summary>
    internal static StringNodeBuffer* GetStdAstPointer
    (
        crs.aqz* h
    )
    {
        return (StringNodeBuffer*)(*(long*)h);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AqzHasValue
    (
        crs.aqz* h
    )
    {
        return *(long*)h != 0L;
    }

    internal static crs.aqz* ResetAqz
    (
        crs.aqz* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static void ReleaseArbHandle
    (
        crs.arb* h
    )
    {
    }

    internal static void ReleaseAsxHandle
    (
        crs.asx* h
    )
    {
    }

    internal static PickNodeBuffer** CastToStdAswPointerArray
    (
        crs.are* h
    )
    {
        return (PickNodeBuffer**)h;
    }

    internal static PickNodeBuffer* GetStdAswPointer
    (
        crs.are* h
    )
    {
        return (PickNodeBuffer*)(*(long*)h);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreHasValue
    (
        crs.are* h
    )
    {
        return *(long*)h != 0L;
    }

    internal static crs.are* ResetAre
    (
        crs.are* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static ListNodeBuffer** CastToStdJkPointerArray
    (
        crs.ib* h
    )
    {
        return (ListNodeBuffer**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IbHasValue
    (
        crs.ib* h
    )
    {
        return *(long*)h != 0L;
    }

    internal static crs.ib* ResetIb
    (
        crs.ib* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Releases the owned CurveLoop the same way ReleaseCurveLoopHandle does and zeroes the slot.
    /// When bit 0 is set, it then frees the 8-byte handle itself.
    /// </summary>
    internal static void* DeleteCurveLoopHandle
    (
        CurveLoopHandle* h,
        uint flags
    )
    {
        CurveLoop* loop = (CurveLoop*)(*(long*)h);
        if (loop != null)
        {
            DestructCurveLoop(loop);
            FreeCurveLoop((void*)loop);
        }
        *(long*)h = 0L;
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 8UL);
        }
        return (void*)h;
    }

    /// <summary>
    /// Destroys the link, then frees the 8-byte handle only when bit 0 is set. The Akw and Akm
    /// variants below do the same for their handle types.
    /// </summary>
    internal static void* DeleteProxyLinkFromAky
    (
        ProxyLinkHandle* h,
        uint flags
    )
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 8UL);
        }
        return (void*)h;
    }

    internal static void* DeleteProxyLinkFromAkw
    (
        SiteSubRegionLinkHandle* h,
        uint flags
    )
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 8UL);
        }
        return (void*)h;
    }

    internal static void* DeleteProxyLinkFromAkm
    (
        SiteInsertServiceDataHandle* h,
        uint flags
    )
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((uint)(flags & 1u) != 0u)
        {
            delete((void*)h, 8UL);
        }
        return (void*)h;
    }

    /// <summary>
    /// Destroys the link in place without freeing the handle's own memory.
    /// </summary>
    internal static void ReleaseProxyLinkFromAky
    (
        ProxyLinkHandle* h
    )
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static void ReleaseProxyLinkFromAkw
    (
        SiteSubRegionLinkHandle* h
    )
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static void ReleaseProxyLinkFromAkm
    (
        SiteInsertServiceDataHandle* h
    )
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Destructs and frees the loop only when the slot is set, then zeroes it, so repeated calls
    /// are harmless.
    /// </summary>
    internal static void ReleaseCurveLoopHandle
    (
        CurveLoopHandle* h
    )
    {
        CurveLoop* loop = (CurveLoop*)(*(long*)h);
        if (loop != null)
        {
            DestructCurveLoop(loop);
            FreeCurveLoop((void*)loop);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Returns the list's base pointer, the same address GetCurveLoopAt gives for index 0.
    /// </summary>
    internal static CurveLoopHandle* GetCurveLoopFromList
    (
        CurveLoopListHandle* h
    )
    {
        return (CurveLoopHandle*)(*(long*)h);
    }

    internal static void ReleaseAucHandle
    (
        crs.auc* h
    )
    {
    }

    internal static crs.auc* ResetAuc
    (
        crs.auc* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static StringNodeBuffer** AsStdAstPointerArray
    (
        crs.aqz* h
    )
    {
        return (StringNodeBuffer**)h;
    }

    /// <summary>
    /// An empty buffer does nothing. Otherwise flg receives the first pointer as both arguments,
    /// the storage is freed, and the slot is zeroed so a second call finds it empty.
    /// </summary>
    internal static void ClearAqzBuffer
    (
        crs.aqz* h
    )
    {
        long first = *(long*)h;
        if (first != 0L)
        {
            flg((StringNodeBuffer*)first, (StringNodeBuffer*)first);
            FreeStorage((void*)(*(long*)h));
            *(long*)h = 0L;
        }
    }

    internal static void ReleaseStdAteBuffer
    (
        StringIterator* h,
        IteratorValue* _Ptr
    )
    {
    }

    internal static StringIterator* CastToStdAte
    (
        StringIteratorBase* h
    )
    {
        return (StringIterator*)h;
    }

    internal static StringIterator* AsStdAte
    (
        StringIteratorBase* h
    )
    {
        return (StringIterator*)h;
    }

    internal static IndexPickAllocator* CastToAud
    (
        StringIteratorBase* h
    )
    {
        return (IndexPickAllocator*)h;
    }

    internal static void ReleaseAueHandle
    (
        crs.aue* h
    )
    {
    }

    internal static crs.aue* ResetAue
    (
        crs.aue* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static PickNodeBuffer** AsStdAswArray
    (
        crs.are* h
    )
    {
        return (PickNodeBuffer**)h;
    }

    /// <summary>
    /// Same clear sequence as ClearAqzBuffer, using flh on PickNodeBuffer storage.
    /// </summary>
    internal static void ClearAreBuffer
    (
        crs.are* h
    )
    {
        long first = *(long*)h;
        if (first != 0L)
        {
            flh((PickNodeBuffer*)first, (PickNodeBuffer*)first);
            FreeStorage((void*)(*(long*)h));
            *(long*)h = 0L;
        }
    }

    internal static void ReleaseStdAtgBuffer
    (
        PickIterator* h,
        IteratorValueAlt* _Ptr
    )
    {
    }

    internal static PickIterator* CastToStdAtg
    (
        PickIteratorBase* h
    )
    {
        return (PickIterator*)h;
    }

    internal static PickIterator* AsStdAtg
    (
        PickIteratorBase* h
    )
    {
        return (PickIterator*)h;
    }

    internal static PickIndexAllocator* CastToAuf
    (
        PickIteratorBase* h
    )
    {
        return (PickIndexAllocator*)h;
    }

    internal static void ReleaseJbHandle
    (
        crs.jb* h
    )
    {
    }

    internal static crs.jb* ResetJb
    (
        crs.jb* h
    )
    {
        *(long*)h = 0L;
        return h;
    }

    internal static ListNodeBuffer** AsStdJkArray
    (
        crs.ib* h
    )
    {
        return (ListNodeBuffer**)h;
    }

    /// <summary>
    /// Same clear sequence as ClearAqzBuffer, using fli on ListNodeBuffer storage.
    /// </summary>
    internal static void ClearIbBuffer
    (
        crs.ib* h
    )
    {
        long first = *(long*)h;
        if (first != 0L)
        {
            fli((ListNodeBuffer*)first, (ListNodeBuffer*)first);
            FreeStorage((void*)(*(long*)h));
            *(long*)h = 0L;
        }
    }

    internal static ListNode* CastToStdKy
    (
        std.ks* h
    )
    {
        return (ListNode*)h;
    }

    internal static ElementIdAllocator* CastToKz
    (
        std.ks* h
    )
    {
        return (ElementIdAllocator*)h;
    }

    /// <summary>
    /// The destructor runs before any free, and h is returned whatever the flags are.
    /// </summary>
    internal static void* DeleteCurveLoop
    (
        CurveLoop* h,
        uint flags
    )
    {
        DestructCurveLoop(h);
        if ((uint)(flags & 1u) != 0u)
        {
            // Same flag rule: bit 0 frees, and bit 2 picks the sized 40-byte free over FreeCurveLoop, which
            // ReleaseCurveLoopHandle always uses.
            if ((uint)(flags & 4u) == 0u)
            {
                FreeCurveLoop((CurveLoop*)h);
            }
            else
            {
                delete((void*)h, 40UL);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// Frees the block through FreeStorage. FreeStorage is given only the pointer; the count
    /// argument is not passed on.
    /// </summary>
    internal static void DeallocateJk
    (
        ListAllocator* _Al,
        ListNodeBuffer* _Ptr,
        ulong _Count
    )
    {
        FreeStorage((void*)_Ptr);
    }

    internal static void DeallocateAsw
    (
        PickAllocator* _Al,
        PickNodeBuffer* _Ptr,
        ulong _Count
    )
    {
        FreeStorage((void*)_Ptr);
    }

    internal static void DeallocateAst
    (
        StringAllocator* _Al,
        StringNodeBuffer* _Ptr,
        ulong _Count
    )
    {
        FreeStorage((void*)_Ptr);
    }

    /// <summary>
    /// Moves count times 8 bytes with memmove, the same work as CopyEightByteElements.
    /// </summary>
    internal static void CopyEightByteBlocks
    (
        void* toObj,
        void* fromObj,
        ulong count,
        [MarshalAs(UnmanagedType.U1)] bool unused
    )
    {
        memmove((void*)toObj, (void*)fromObj, count * 8UL);
    }

    internal static StringAllocator* CastToAun
    (
        crs.aqz* h
    )
    {
        return (StringAllocator*)h;
    }

    internal static IndexPickAllocator* CastToAudPointer
    (
        StringListBase* h
    )
    {
        return (IndexPickAllocator*)h;
    }

    internal static PickAllocator* CastToAul
    (
        crs.are* h
    )
    {
        return (PickAllocator*)h;
    }

    internal static PickIndexAllocator* CastToAufPointer
    (
        PickListBase* h
    )
    {
        return (PickIndexAllocator*)h;
    }

    internal static ListAllocator* CastToJj
    (
        crs.ib* h
    )
    {
        return (ListAllocator*)h;
    }

    internal static ElementIdAllocator* CastToKzPointer
    (
        std.lg* h
    )
    {
        return (ElementIdAllocator*)h;
    }

    internal static void DeallocateAunBlock
    (
        StringAllocator* h,
        void* ptr,
        ulong count
    )
    {
        FreeStorage(ptr);
    }

    internal static void DeallocateAulBlock
    (
        PickAllocator* h,
        void* ptr,
        ulong count
    )
    {
        FreeStorage(ptr);
    }

    internal static void DeallocateJjBlock
    (
        ListAllocator* h,
        void* ptr,
        ulong count
    )
    {
        FreeStorage(ptr);
    }

    /// <summary>
    /// True when the handle's first word is zero, meaning no CurveLoop is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsCurveLoopNull
    (
        CurveLoopHandle* x,
        void* unused
    )
    {
        return *(long*)x == 0L;
    }

    /// <summary>
    /// Dereferences nativeObj and copies the ElementId value into a new proxy, so nativeObj must
    /// not be null.
    /// </summary>
    internal static void ConvertElementIdToProxy
    (
        ElementId* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj
    )
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// managedObj is passed by value to DocumentToNative, so the caller's reference is never
    /// reassigned.
    /// </summary>
    internal static void ConvertDocumentProxyToNative
    (
        ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj,
        ADocument** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        DocumentToNative(managedObj, nativeObj, convParam);
    }

    internal static void ConvertElementIdProxyToNative
    (
        ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj,
        ElementId* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        ElementIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Creates a default tag and passes it, with the list by reference, to CurveLoopListToNative.
    /// </summary>
    internal static void ConvertCurveLoopListToNative
    (
        ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj,
        ami* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        _api_proxytype_tag_ownerarrref tag = default;
        CurveLoopListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    internal static void ConvertBuildingPadToProxy
    (
        BuildingPad* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Architecture.BuildingPadProxy managedObj
    )
    {
        CreateBuildingPadFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Creates a default tag and passes it with the native array to CreateCurveLoopListFromNative,
    /// which fills managedObj.
    /// </summary>
    internal static void ConvertCurveLoopArrayToProxy
    (
        CurveLoopArrayHandle* nativeObj,
        ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj
    )
    {
        _api_proxytype_tag_ownerarr tag = default;
        CreateCurveLoopListFromNative(nativeObj, ref managedObj, tag);
    }

    internal static void ConvertAnalyticalPropertiesCellToProxy
    (
        AnalyticalPropertiesCell* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ThermalPropertiesProxy managedObj
    )
    {
        CreateThermalPropertiesFromNative(nativeObj, ref managedObj);
    }

    internal static void ConvertBuildingPadTypeToProxy
    (
        BuildingPadType* nativeObj,
        ref Autodesk.Revit.Proxy.DB.BuildingPadTypeProxy managedObj
    )
    {
        CreateBuildingPadTypeFromNative(nativeObj, ref managedObj);
    }

    internal static void ConvertSiteInsertServiceDataPointerToProxy
    (
        SiteInsertServiceData* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy managedObj
    )
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Copies the managed bool into native memory directly; convParam is not consulted.
    /// </summary>
    internal static void ConvertBoolToNative
    (
        ref bool managedObj,
        bool* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        *nativeObj = managedObj;
    }

    internal static void ConvertStringToNative
    (
        ref string managedObj,
        AString* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        StringToNative(managedObj, nativeObj, convParam);
    }

    internal static void ConvertGuidToNative
    (
        ref Guid managedObj,
        GUIDvalue* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        GuidToNative(ref managedObj, nativeObj, convParam);
    }

    internal static void ConvertExternalServiceIdToNative
    (
        ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj,
        ExternalServiceId* nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        ExternalServiceIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to ConvertSiteInsertServiceDataProxyToNative with the same null rule. The ref
    /// parameter is never reassigned.
    /// </summary>
    internal static void ConvertSiteInsertServiceDataRefToNative
    (
        ref Autodesk.Revit.Proxy.DB.SiteInsertServiceDataProxy managedObj,
        SiteInsertServiceData** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        ConvertSiteInsertServiceDataProxyToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the raw byte, so any non-zero value counts as true; for example, a stored 2 becomes
    /// true.
    /// </summary>
    internal static void ConvertNativeBoolToManaged
    (
        bool* nativeObj,
        ref bool managedObj
    )
    {
        managedObj = *(byte*)nativeObj != 0;
    }

    /// <summary>
    /// True when the handle holds no LinkLoadResult pointer; the second argument is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLinkLoadResultNull
    (
        LinkLoadResultHandle* x,
        void* unused
    )
    {
        return *(long*)x == 0L;
    }
}
