using System;
using System.Collections.Generic;

/// <summary>
/// The list overloads of the part's conversions (selected by the array tags): a native array is a
/// vector record of begin, end and capacity pointers, and each element goes through the
/// conversion of a single element.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Fills a three-pointer vector record at offsets 0, 8 and 16 (begin, end, capacity) with
    /// capacity equal to end, so the new storage is exactly full. For 3 elements of 8 bytes, 24
    /// bytes are requested and end and capacity both sit at begin + 24. Whatever the record held
    /// before is overwritten without being released.
    /// </summary>
    internal static byte* AllocateVector(void* vector, int count, int elementSize)
    {
        // A zero count requests no storage and leaves all three pointers null, which CountVector
        // reads back as an empty vector.
        byte* data = count == 0 ? null : (byte*)@new((ulong)(count * elementSize));
        *(byte**)vector = data;
        *(byte**)((byte*)vector + 8) = data + count * elementSize;
        *(byte**)((byte*)vector + 16) = data + count * elementSize;
        // Callers write elements through the returned pointer. It is null when count is zero, and
        // their loops then never run.
        return data;
    }

    /// <summary>
    /// Only begin and end are read, so capacity does not affect the count. A null begin means 0
    /// elements. Otherwise the byte distance is divided by the element size, so a 48-byte span with
    /// size 16 gives 3.
    /// </summary>
    internal static int CountVector(void* vector, int elementSize)
    {
        byte* begin = *(byte**)vector;
        return begin == null ? 0 : (int)((*(byte**)((byte*)vector + 8) - begin) / elementSize);
    }

    /// <summary>
    /// A null managed list is written as an empty native vector rather than failing. The vector is
    /// allocated first, then each element is converted into its own 8-byte slot in list order.
    /// </summary>
    internal static void ToNativeCurve(ref IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, CurveArrayHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        GCurve** data = (GCurve**)AllocateVector(nativeObj, count, 8);
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.CurveProxy item = managedObj[i]; ToNativeCurve(ref item, data + i, convParam); }
    }

    internal static void WriteReference(ref IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, HandleO* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        Pick** data = (Pick**)AllocateVector(nativeObj, count, 8);
        // The default tag value carries no data. Its type alone routes each element to the
        // single-reference overload.
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.ReferenceProxy item = managedObj[i]; WriteReference(ref item, data + i, convParam, element); }
    }

    internal static void MarshalConnectionInputPointToNative(ref IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy> managedObj, ConnectionInputPointArrayHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        ConnectionInputPoint** data = (ConnectionInputPoint**)AllocateVector(nativeObj, count, 8);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy item = managedObj[i]; MarshalConnectionInputPointToNative(ref item, data + i, convParam, element); }
    }

    internal static void MarshalConnectionInputPointToManaged(ConnectionInputPointArrayHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        int count = CountVector(nativeObj, 8);
        // This is the begin pointer. With count 0 the loop below never dereferences it, so a null
        // begin is never read.
        ConnectionInputPoint** data = *(ConnectionInputPoint***)nativeObj;
        List<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy> list = new List<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy>(count);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointProxy item = null; MarshalConnectionInputPointToManaged(data[i], ref item, element); list.Add(item); }
        // The output is always a fresh list, empty when the native vector is empty, so this path
        // never hands back null.
        managedObj = list;
    }

    internal static void MarshalGuidFromNative(GuidArrayHandle* nativeObj, ref IList<Guid> managedObj, _api_proxytype_tag_arr tag)
    {
        // Each Guid element occupies 16 bytes, so the byte span is divided by 16.
        int count = CountVector(nativeObj, 16);
        Guid* data = *(Guid**)nativeObj;
        List<Guid> list = new List<Guid>(count);
        // Guid values are copied, so the list does not depend on the native storage afterwards.
        for (int i = 0; i < count; i++) list.Add(data[i]);
        managedObj = list;
    }

    internal static void MarshalConnectionInputPointInfoToManaged(ConnectionInfoArrayHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        int count = CountVector(nativeObj, 8);
        ConnectionInputPointInfo** data = *(ConnectionInputPointInfo***)nativeObj;
        List<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy> list = new List<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy>(count);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy item = null; MarshalConnectionInputPointInfoToManaged(data[i], ref item, element); list.Add(item); }
        managedObj = list;
    }

    internal static void MarshalConnectionInputPointInfoToNative(ref IList<Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy> managedObj, ConnectionInfoArrayHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        ConnectionInputPointInfo** data = (ConnectionInputPointInfo**)AllocateVector(nativeObj, count, 8);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.Structure.ConnectionInputPointInfoProxy item = managedObj[i]; MarshalConnectionInputPointInfoToNative(ref item, data + i, convParam, element); }
    }

    internal static void ToNativeIntList(ref IList<IList<int>> managedObj, HandleU* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        // Each outer element is itself a 24-byte vector record. Inner vector i starts at data + i
        // * 24 (the third at byte 48) and gets its own storage from the inner ToNativeInt call.
        byte* data = AllocateVector(nativeObj, count, 24);
        for (int i = 0; i < count; i++) { IList<int> item = managedObj[i]; ToNativeInt(ref item, (IntArrayHandle*)(data + i * 24), convParam, tag); }
    }

    internal static void ToNativeInt(ref IList<int> managedObj, IntArrayHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        // Elements are 4-byte ints, written one by one through the implicit-tag overload.
        int* data = (int*)AllocateVector(nativeObj, count, 4);
        _api_proxytype_tag_implicit element = default;
        for (int i = 0; i < count; i++) { int item = managedObj[i]; ToNativeInt(ref item, data + i, convParam, element); }
    }

    internal static void MarshalConnectionMatchTypeToManaged(MatchTypeArrayHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        int count = CountVector(nativeObj, 8);
        StructuralConnectionMatchType** data = *(StructuralConnectionMatchType***)nativeObj;
        List<Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy> list = new List<Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy>(count);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionMatchTypeProxy item = null; MarshalConnectionMatchTypeToManaged(data[i], ref item, element); list.Add(item); }
        managedObj = list;
    }

    internal static void MarshalSubelementToNative(ref IList<Autodesk.Revit.Proxy.DB.SubelementProxy> managedObj, HandleY* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        int count = managedObj == null ? 0 : managedObj.Count;
        Subelement** data = (Subelement**)AllocateVector(nativeObj, count, 8);
        _api_proxytype_tag_refclass element = default;
        for (int i = 0; i < count; i++) { Autodesk.Revit.Proxy.DB.SubelementProxy item = managedObj[i]; MarshalSubelementToNative(ref item, data + i, convParam, element); }
    }

    internal static void WrapStructuralSection(StructuralSection* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj)
    {
        CreateStructuralSectionFromNative(nativeObj, ref managedObj);
    }
}
