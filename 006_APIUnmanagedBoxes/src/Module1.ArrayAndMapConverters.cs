/*
 * Converts native energy-analysis results into managed proxies, and managed ids and strings into
 * native storage. The single-object converters turn null into null and wrap anything else as a
 * borrowed proxy. Polyloops are the exception: their ownership moves out of the native handle into
 * the proxy. The array converters walk each array from its first pointer up to its last pointer
 * and call the matching single converter for each element. The double-map converter walks the tree
 * in key order, starting from its root. The element-id converter writes into caller-supplied
 * storage and follows a null rule set by its conversion parameter.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

/// <summary>
/// The part's converters between native objects and their proxies. A native array is laid out as
/// {first, last}: two pointers bounding its elements. A native map is a tree whose head node's parent
/// is the root; each node holds left, parent, right, a colour byte, a nil byte and, at 32, the value.
/// </summary>
internal partial class Module1
{
    internal static double diy;

    /// <summary>
    /// The false flag makes the proxy borrow, so the native element stays with its existing owner.
    /// </summary>
    unsafe internal static void NativeToManagedConstruction(EnergyAnalysisConstruction* nativeObj, ref EnergyAnalysisConstructionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisConstructionProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedDetailModel(EnergyAnalysisDetailModel* nativeObj, ref EnergyAnalysisDetailModelProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisDetailModelProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedOpening(EnergyAnalysisOpening* nativeObj, ref EnergyAnalysisOpeningProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisOpeningProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedSpace(EnergyAnalysisSpace* nativeObj, ref EnergyAnalysisSpaceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisSpaceProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedSurface(EnergyAnalysisSurface* nativeObj, ref EnergyAnalysisSurfaceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisSurfaceProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedWindowType(EnergyAnalysisWindowType* nativeObj, ref EnergyAnalysisWindowTypeProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new EnergyAnalysisWindowTypeProxy(nativeObj, false);
    }

    unsafe internal static void NativeToManagedViewReport(DBViewSystemsAnalysisReport* nativeObj, ref ViewSystemsAnalysisReportProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ViewSystemsAnalysisReportProxy(nativeObj, false);
    }

    /// <summary>
    /// The handle owns its polyloop: the proxy takes it over and the handle is left empty.
    /// </summary>
    unsafe internal static void NativeToManagedPolyloop(NativePolyloopHandle* nativeObj, ref PolyloopProxy managedObj)
    {
        // The pointer is read first and the handle is zeroed afterwards, so the handle gives up
        // the polyloop before the proxy takes it. A null pointer still leaves the handle zeroed
        // and yields a null proxy.
        Polyloop* p = *(Polyloop**)nativeObj;
        *(long*)nativeObj = 0L;
        managedObj = p == null ? null : new PolyloopProxy(p, true);
    }

    /// <summary>
    /// A host-or-link id holds three element ids: the host element, the link instance and the linked element.
    /// </summary>
    unsafe internal static void NativeToManagedLinkElementId(HostOrLinkElementId* nativeObj, ref LinkElementIdProxy managedObj)
    {
        // Reads the 24-byte struct as three consecutive 8-byte ElementIds. There is no null check,
        // so nativeObj must point to a real value.
        ElementId* ids = (ElementId*)nativeObj;
        managedObj = new LinkElementIdProxy(new ElementIdProxy(ids[0]), new ElementIdProxy(ids[1]), new ElementIdProxy(ids[2]));
    }

    /// <summary>
    /// A native time is the count of seconds since 1970-01-01 UTC.
    /// </summary>
    unsafe internal static void NativeToManagedTime(ATime* nativeObj, ref DateTime managedObj)
    {
        // Example: 86400 gives 1970-01-02 00:00:00 UTC. A count outside DateTime's range makes
        // AddSeconds throw ArgumentOutOfRangeException.
        managedObj = DateTime.UnixEpoch.AddSeconds(*(long*)nativeObj);
    }

    unsafe internal static void ManagedToNativeString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        AStringAssign(nativeObj, managedObj);
    }

    /// <summary>
    /// The same three-way null rule as the part's other ManagedToNative converters.
    /// </summary>
    unsafe internal static void ManagedToNativeElementId(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // With a null managed id there are three outcomes. With no convParam, the native slot is
        // left untouched. With AllowNull, the slot is set to 0. Any other option throws, naming
        // convParam.ArgName.
        if ((object)managedObj == null)
        {
            if ((object)convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.3.cs", 0, "ManagedToNativeElementId"), convParam.ArgName, convParam.ToString());
        }
        *(long*)nativeObj = managedObj.Value;
    }

    unsafe internal static void ConvertSpaceArray(NativeSpaceListHandle* nativeObj, ref IList<EnergyAnalysisSpaceProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<EnergyAnalysisSpaceProxy> list = new List<EnergyAnalysisSpaceProxy>();
        // The last pointer is exclusive. When first equals last the result is an empty list, not
        // null. A null slot becomes a null entry in the list.
        for (EnergyAnalysisSpace** p = *(EnergyAnalysisSpace***)nativeObj; p != ((EnergyAnalysisSpace***)nativeObj)[1]; p++)
        {
            EnergyAnalysisSpaceProxy item = null;
            NativeToManagedSpace(*p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    unsafe internal static void ConvertSurfaceArray(NativeSurfaceListHandle* nativeObj, ref IList<EnergyAnalysisSurfaceProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<EnergyAnalysisSurfaceProxy> list = new List<EnergyAnalysisSurfaceProxy>();
        // The walk is the same as for spaces, one pointer per step. Null slots likewise become
        // null list entries.
        for (EnergyAnalysisSurface** p = *(EnergyAnalysisSurface***)nativeObj; p != ((EnergyAnalysisSurface***)nativeObj)[1]; p++)
        {
            EnergyAnalysisSurfaceProxy item = null;
            NativeToManagedSurface(*p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    unsafe internal static void ConvertOpeningArray(NativeOpeningListHandle* nativeObj, ref IList<EnergyAnalysisOpeningProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<EnergyAnalysisOpeningProxy> list = new List<EnergyAnalysisOpeningProxy>();
        for (EnergyAnalysisOpening** p = *(EnergyAnalysisOpening***)nativeObj; p != ((EnergyAnalysisOpening***)nativeObj)[1]; p++)
        {
            EnergyAnalysisOpeningProxy item = null;
            NativeToManagedOpening(*p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    /// <summary>
    /// The array owns its polyloops: each one moves to its proxy and its slot is left empty.
    /// </summary>
    unsafe internal static void ConvertPolyloopOwnerArray(NativePolyloopListHandle* nativeObj, ref IList<PolyloopProxy> managedObj, _api_proxytype_tag_ownerarr convParam)
    {
        List<PolyloopProxy> list = new List<PolyloopProxy>();
        // Each slot's address is passed rather than its value, so the polyloop converter can zero
        // that slot once the proxy owns the polyloop.
        for (NativePolyloopHandle* p = *(NativePolyloopHandle**)nativeObj; p != ((NativePolyloopHandle**)nativeObj)[1]; p++)
        {
            PolyloopProxy item = null;
            NativeToManagedPolyloop(p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    unsafe internal static void NativeToManagedElementIdList(NativeElementIdListHandle* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<ElementIdProxy> list = new List<ElementIdProxy>();
        for (ElementId* p = *(ElementId**)nativeObj; p != ((ElementId**)nativeObj)[1]; p++)
        {
            // ElementIds are copied by value, so the list does not depend on the native array
            // staying alive.
            list.Add(new ElementIdProxy(*p));
        }
        managedObj = list;
    }

    unsafe internal static void NativeToManagedLinkElementIdList(NativeHostLinkListRef* nativeObj, ref IList<LinkElementIdProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<LinkElementIdProxy> list = new List<LinkElementIdProxy>();
        // Steps by a whole 24-byte HostOrLinkElementId each time and converts it in place.
        for (HostOrLinkElementId* p = *(HostOrLinkElementId**)nativeObj; p != ((HostOrLinkElementId**)nativeObj)[1]; p++)
        {
            LinkElementIdProxy item = null;
            NativeToManagedLinkElementId(p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    unsafe internal static void NativeToManagedXyzList(NativeXyzListHandle* nativeObj, ref IList<XYZProxy> managedObj, _api_proxytype_tag_arr convParam)
    {
        List<XYZProxy> list = new List<XYZProxy>();
        // Each point takes three doubles. Example: a span of 6 doubles yields 2 points. The loop
        // stops only when p lands exactly on the last pointer, so the span must hold whole
        // triples.
        for (double* p = *(double**)nativeObj; p != ((double**)nativeObj)[1]; p += 3)
        {
            list.Add(new XYZProxy(p[0], p[1], p[2]));
        }
        managedObj = list;
    }

    unsafe internal static void ConvertDoubleMapEntries(NativeLayouts.NativeDoubleMap* nativeObj, ref IDictionary<double, double> managedObj, _api_proxytype_tag_map convParam)
    {
        Dictionary<double, double> map = new Dictionary<double, double>();
        // A null head gives an empty map. Otherwise the root is the head node's parent, read at
        // offset 8.
        byte* head = *(byte**)nativeObj;
        if (head != null)
        {
            AddDoubleMapNodes(*(byte**)(head + 8), map);
        }
        managedObj = map;
    }

    private unsafe static void AddDoubleMapNodes(byte* node, Dictionary<double, double> map)
    {
        // A set nil byte at offset 25 marks a sentinel node, so recursion stops at the empty links
        // there just as it does at a null pointer.
        if (node == null || node[25] != 0)
        {
            return;
        }
        // Goes left (offset 0), then the node itself, then right (offset 16), which gives an
        // in-order walk. The key is read at 32 and the mapped double at 40. Indexer assignment
        // means a repeated key overwrites instead of throwing. Recursion depth equals the tree
        // height.
        AddDoubleMapNodes(*(byte**)node, map);
        map[*(double*)(node + 32)] = *(double*)(node + 40);
        AddDoubleMapNodes(*(byte**)(node + 16), map);
    }
}
