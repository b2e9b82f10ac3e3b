/*
 * Builds native analysis objects for the proxies' constructors, and converts values, objects and
 * arrays between native memory and managed proxies in both directions. Every array method shares
 * the {first, last} layout. AllocateArray writes that pair before an array is filled, and reading
 * goes through ArrayCount or a pointer walk from first to last. The copying constructors for the
 * schema and for value and vector objects read the source back into managed strings or lists and
 * build a new object from them, while settings objects are copied byte for byte. Whenever a
 * reference proxy is converted to native, WriteNull decides what a null proxy writes.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;

/// <summary>
/// The part's converters between native objects and their proxies, and the helpers its proxies'
/// constructors call. A native array is laid out as {first, last}: two pointers bounding its elements;
/// colour entries, ids, numbers and points are held by value, analysis objects and elements by pointer.
/// The settings objects have no borrowing proxy, so converting one to managed copies it into a new proxy.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates count elements of elementSize bytes, writes the {first, last} pair into the list
    /// header and returns first for the caller to fill. For 3 points of 24 bytes it allocates 72
    /// bytes and sets last to first + 72. A count of 0 leaves first equal to last, which is an
    /// empty array.
    /// </summary>
    private static void* AllocateArray(void* list, int count, ulong elementSize)
    {
        byte* first = (byte*)@new((ulong)count * elementSize);
        ((byte**)list)[0] = first;
        ((byte**)list)[1] = first + (ulong)count * elementSize;
        return first;
    }

    /// <summary>
    /// Gives the element count from the byte span between last and first. A 24-byte span with an
    /// 8-byte element size gives 3.
    /// </summary>
    private static ulong ArrayCount(void* list, ulong elementSize)
    {
        return (ulong)(((byte**)list)[1] - ((byte**)list)[0]) / elementSize;
    }

    // The proxies' constructors.
    internal static AnalysisDisplayColorEntry* NewColorEntry()
    {
        // Only reserves the 16 bytes of a colour entry and constructs nothing in them; the
        // overloads taking a colour construct the entry in this block.
        return (AnalysisDisplayColorEntry*)@new(16ul);
    }

    /// <summary>
    /// A colour given without a value gets 0.0 as its value.
    /// </summary>
    internal static AnalysisDisplayColorEntry* NewColorEntry(ColorProxy color)
    {
        return NewColorEntry(color, 0.0);
    }

    internal static AnalysisDisplayColorEntry* NewColorEntry(ColorProxy color, double value)
    {
        AnalysisDisplayColorEntry* p = NewColorEntry();
        ConstructColorEntry(p, color.getAColor(), value);
        return p;
    }

    internal static AnalysisDisplayColorSettings* NewColorSettings() { return (AnalysisDisplayColorSettings*)@new(16ul); }
    /// <summary>
    /// Each settings copy allocates a block of the type's size and copies the source's native bytes
    /// into it. Because memmove returns its destination, the result is the new block, not the
    /// source.
    /// </summary>
    internal static AnalysisDisplayColorSettings* NewColorSettings(AnalysisDisplayColorSettingsProxy other) { return (AnalysisDisplayColorSettings*)memmove(NewColorSettings(), other.getNativeObjectAsAnalysisDisplayColorSettings(), 16ul); }
    internal static AnalysisDisplayLegendSettings* NewLegendSettings() { return (AnalysisDisplayLegendSettings*)@new(48ul); }
    internal static AnalysisDisplayLegendSettings* NewLegendSettings(AnalysisDisplayLegendSettingsProxy other) { return (AnalysisDisplayLegendSettings*)memmove(NewLegendSettings(), other.getNativeObjectAsAnalysisDisplayLegendSettings(), 48ul); }
    internal static AnalysisDisplayColoredSurfaceSettings* NewColoredSurfaceSettings() { return (AnalysisDisplayColoredSurfaceSettings*)@new(16ul); }
    internal static AnalysisDisplayColoredSurfaceSettings* NewColoredSurfaceSettings(AnalysisDisplayColoredSurfaceSettingsProxy other) { return (AnalysisDisplayColoredSurfaceSettings*)memmove(NewColoredSurfaceSettings(), other.getNativeObjectAsAnalysisDisplayColoredSurfaceSettings(), 16ul); }
    internal static AnalysisDisplayMarkersAndTextSettings* NewMarkersAndTextSettings() { return (AnalysisDisplayMarkersAndTextSettings*)@new(40ul); }
    internal static AnalysisDisplayMarkersAndTextSettings* NewMarkersAndTextSettings(AnalysisDisplayMarkersAndTextSettingsProxy other) { return (AnalysisDisplayMarkersAndTextSettings*)memmove(NewMarkersAndTextSettings(), other.getNativeObjectAsAnalysisDisplayMarkersAndTextSettings(), 40ul); }
    internal static AnalysisDisplayDiagramSettings* NewDiagramSettings() { return (AnalysisDisplayDiagramSettings*)@new(40ul); }
    internal static AnalysisDisplayDiagramSettings* NewDiagramSettings(AnalysisDisplayDiagramSettingsProxy other) { return (AnalysisDisplayDiagramSettings*)memmove(NewDiagramSettings(), other.getNativeObjectAsAnalysisDisplayDiagramSettings(), 40ul); }
    internal static AnalysisDisplayVectorSettings* NewVectorSettings() { return (AnalysisDisplayVectorSettings*)@new(40ul); }
    internal static AnalysisDisplayVectorSettings* NewVectorSettings(AnalysisDisplayVectorSettingsProxy other) { return (AnalysisDisplayVectorSettings*)memmove(NewVectorSettings(), other.getNativeObjectAsAnalysisDisplayVectorSettings(), 40ul); }
    internal static AnalysisDisplayDeformedShapeSettings* NewDeformedShapeSettings() { return (AnalysisDisplayDeformedShapeSettings*)@new(40ul); }
    internal static AnalysisDisplayDeformedShapeSettings* NewDeformedShapeSettings(AnalysisDisplayDeformedShapeSettingsProxy other) { return (AnalysisDisplayDeformedShapeSettings*)memmove(NewDeformedShapeSettings(), other.getNativeObjectAsAnalysisDisplayDeformedShapeSettings(), 40ul); }

    internal static AnalysisResultSchema* NewAnalysisResultSchema(string name, string description)
    {
        // The 72-byte schema is constructed in place from the managed name and description.
        AnalysisResultSchema* p = (AnalysisResultSchema*)@new(72ul);
        ConstructAnalysisResultSchema(p, name, description);
        return p;
    }

    internal static AnalysisResultSchema* NewAnalysisResultSchema(AnalysisResultSchemaProxy other)
    {
        AnalysisResultSchema* source = other.getNativeObjectAsAnalysisResultSchema();
        // The name and description come from the source's first two AString slots, read through
        // guh into new managed strings. The copy is then built by the same constructor a fresh
        // schema uses.
        return NewAnalysisResultSchema(new string(guh((AString*)source)), new string(guh((AString*)source + 1)));
    }

    internal static FieldDomainPointsByParameter* NewFieldDomainPointsByParameter(IList<double> points)
    {
        FieldDomainPointsByParameter* p = (FieldDomainPointsByParameter*)@new(72ul);
        // The point list is written at the start of the 72-byte object, so its {first, last}
        // header takes the object's first 16 bytes.
        DoubleListToNative(ref points, (NativeDoubleList*)p, null, default);
        return p;
    }

    internal static FieldDomainPointsByUV* NewFieldDomainPointsByUV(IList<UVProxy> points)
    {
        FieldDomainPointsByUV* p = (FieldDomainPointsByUV*)@new(72ul);
        UVListToNative(ref points, (NativeUVList*)p, null, default);
        return p;
    }

    internal static FieldDomainPointsByUV* NewFieldDomainPointsByUV(IList<UVProxy> points, ICollection<double> uCoordinates, ICollection<double> vCoordinates)
    {
        // The UV points fill the header at offset 0 through the single-list overload. The u and v
        // sets follow at byte offsets 16 and 32, each with its own {first, last} pair. With 4
        // points and 2 u and 2 v values, three separate arrays of 64, 16 and 16 bytes are
        // allocated.
        FieldDomainPointsByUV* p = NewFieldDomainPointsByUV(points);
        DoubleSetToNative(ref uCoordinates, (crs_impl.NativeDoubleSet*)((byte*)p + 16), null, default);
        DoubleSetToNative(ref vCoordinates, (crs_impl.NativeDoubleSet*)((byte*)p + 32), null, default);
        return p;
    }

    internal static FieldDomainPointsByXYZ* NewFieldDomainPointsByXYZ(IList<XYZProxy> points)
    {
        FieldDomainPointsByXYZ* p = (FieldDomainPointsByXYZ*)@new(72ul);
        XYZListToNative(ref points, (NativeXYZList*)p, null, default);
        return p;
    }

    internal static ValueAtPoint* NewValueAtPoint(IList<double> values)
    {
        // The values fill the head of the 40-byte object in the order of the managed list.
        ValueAtPoint* p = (ValueAtPoint*)@new(40ul);
        DoubleListToNative(ref values, (NativeDoubleList*)p, null, default);
        return p;
    }

    internal static ValueAtPoint* NewValueAtPoint(ValueAtPointProxy otherObject)
    {
        // Reads the source's values out of its native array (first pointer at offset 0, count from
        // the span at 8 bytes each) into a managed list. It then builds a new native object with
        // its own array from that list, so the copy shares no value storage with the source.
        double* source = *(double**)otherObject.getNativeObjectAsValueAtPointBase();
        List<double> values = new List<double>();
        for (ulong i = 0; i < ArrayCount(otherObject.getNativeObjectAsValueAtPointBase(), 8ul); i++)
        {
            values.Add(source[i]);
        }
        return NewValueAtPoint(values);
    }

    internal static VectorAtPoint* NewVectorAtPoint(IList<XYZProxy> vectors)
    {
        VectorAtPoint* p = (VectorAtPoint*)@new(40ul);
        XYZListToNative(ref vectors, (NativeXYZList*)p, null, default);
        return p;
    }

    internal static VectorAtPoint* NewVectorAtPoint(VectorAtPointProxy otherObject)
    {
        IList<XYZProxy> vectors = null;
        // Round-trips the source's vectors through managed XYZ proxies of three doubles each. A
        // new native object with its own array is then built from them.
        XYZListFromNative((NativeXYZList*)otherObject.getNativeObjectAsValueAtPointBase(), ref vectors, default);
        return NewVectorAtPoint(vectors);
    }

    /// <summary>
    /// Field values refer to the analysis objects of their proxies and keep the unit direction at 16.
    /// </summary>
    internal static FieldValues* NewFieldValues(IList<ValueAtPointProxy> valueAtPoint, XYZProxy unitDirection)
    {
        // The value pointers fill the first 16 bytes. A null unitDirection leaves the direction
        // bytes at offset 16 unwritten.
        FieldValues* p = (FieldValues*)@new(56ul);
        ValueAtPointListToNative(ref valueAtPoint, (NativeValueAtPointList*)p, null, default);
        if (unitDirection is not null)
        {
            ConvertXYZToNative(unitDirection, (XYZUtils.XYZ*)((byte*)p + 16), null);
        }
        return p;
    }

    internal static FieldValues* NewFieldValues(IList<ValueAtPointProxy> valueAtPoint)
    {
        return NewFieldValues(valueAtPoint, null);
    }

    internal static FieldValues* NewFieldValues(IList<VectorAtPointProxy> vectorAtPoint)
    {
        // Vector fields fill only the pointer array; no direction is written for them.
        FieldValues* p = (FieldValues*)@new(56ul);
        VectorAtPointListToNative(ref vectorAtPoint, (NativeVectorAtPointList*)p, null, default);
        return p;
    }

    internal static FieldValues* NewFieldValues(FieldValuesProxy otherObject)
    {
        FieldValues* source = otherObject.getNativeObjectAsFieldValues();
        // Copies all 56 bytes of the source, then points the copy's header at a freshly allocated
        // array of the same count of 8-byte entries and copies the entries into it. The array is
        // the copy's own, but its entries are the same object pointers the source holds. With 3
        // entries, 24 bytes are allocated and copied.
        FieldValues* p = (FieldValues*)memmove(@new(56ul), source, 56ul);
        ulong count = ArrayCount(source, 8ul);
        memmove(AllocateArray(p, (int)count, 8ul), *(void**)source, count * 8ul);
        return p;
    }

    // Native to managed.
    internal static void CopyColorEntryToManaged(AnalysisDisplayColorEntry* nativeObj, ref AnalysisDisplayColorEntryProxy managedObj)
    {
        // Builds a new managed entry from the native entry's colour and value; a null pointer
        // gives null.
        managedObj = nativeObj == null ? null : new AnalysisDisplayColorEntryProxy(new ColorProxy(GetColorEntryColor(nativeObj)), GetColorEntryValue(nativeObj));
    }

    internal static void ConvertColorSettingsToManaged(AnalysisDisplayColorSettings* nativeObj, ref AnalysisDisplayColorSettingsProxy managedObj)
    {
        // A new settings proxy is created first, and its native object is then overwritten with
        // the source's 16 bytes. The other settings kinds follow the same pattern: 48 bytes for
        // legend, and 40 for markers and text, diagram, vector and deformed shape.
        managedObj = nativeObj == null ? null : new AnalysisDisplayColorSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayColorSettings(), nativeObj, 16ul);
    }

    internal static void ConvertLegendSettingsToManaged(AnalysisDisplayLegendSettings* nativeObj, ref AnalysisDisplayLegendSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayLegendSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayLegendSettings(), nativeObj, 48ul);
    }

    internal static void ConvertColoredSurfaceSettingsToManaged(AnalysisDisplayColoredSurfaceSettings* nativeObj, ref AnalysisDisplayColoredSurfaceSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayColoredSurfaceSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayColoredSurfaceSettings(), nativeObj, 16ul);
    }

    internal static void ConvertMarkersAndTextSettingsToManaged(AnalysisDisplayMarkersAndTextSettings* nativeObj, ref AnalysisDisplayMarkersAndTextSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayMarkersAndTextSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayMarkersAndTextSettings(), nativeObj, 40ul);
    }

    internal static void ConvertDiagramSettingsToManaged(AnalysisDisplayDiagramSettings* nativeObj, ref AnalysisDisplayDiagramSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayDiagramSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayDiagramSettings(), nativeObj, 40ul);
    }

    internal static void ConvertVectorSettingsToManaged(AnalysisDisplayVectorSettings* nativeObj, ref AnalysisDisplayVectorSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayVectorSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayVectorSettings(), nativeObj, 40ul);
    }

    internal static void ConvertDeformedShapeSettingsToManaged(AnalysisDisplayDeformedShapeSettings* nativeObj, ref AnalysisDisplayDeformedShapeSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayDeformedShapeSettingsProxy();
        if (nativeObj != null) memmove(managedObj.getNativeObjectAsAnalysisDisplayDeformedShapeSettings(), nativeObj, 40ul);
    }

    internal static void ConvertAnalysisResultSchemaToManaged(AnalysisResultSchema* nativeObj, ref AnalysisResultSchemaProxy managedObj)
    {
        // The proxy is made from the name and description read through guh from the native
        // object's first two AString slots.
        managedObj = nativeObj == null ? null : new AnalysisResultSchemaProxy(new string(guh((AString*)nativeObj)), new string(guh((AString*)nativeObj + 1)));
    }

    internal static void ConvertDisplayStyleToManaged(AnalysisDisplayStyle* nativeObj, ref AnalysisDisplayStyleProxy managedObj)
    {
        // Passing false makes the proxy borrow the native style rather than own it; the element,
        // view, path, route and manager converters below do the same.
        managedObj = nativeObj == null ? null : new AnalysisDisplayStyleProxy(nativeObj, false);
    }

    internal static void ConvertLegendToManaged(AnalysisDisplayLegend* nativeObj, ref AnalysisDisplayLegendProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnalysisDisplayLegendProxy(nativeObj, false);
    }

    internal static void ConvertElementToManaged(Element* nativeObj, ref ElementProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ElementProxy(nativeObj, false);
    }

    internal static void ConvertViewToManaged(DBView* nativeObj, ref ViewProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ViewProxy(nativeObj, false);
    }

    internal static void ConvertPathOfTravelToManaged(PathOfTravel* nativeObj, ref PathOfTravelProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new PathOfTravelProxy(nativeObj, false);
    }

    internal static void ConvertRouteAnalysisSettingsToManaged(RouteAnalysisSettings* nativeObj, ref RouteAnalysisSettingsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new RouteAnalysisSettingsProxy(nativeObj, false);
    }

    internal static void ConvertSpatialFieldManagerToManaged(SpatialFieldManager* nativeObj, ref SpatialFieldManagerProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new SpatialFieldManagerProxy(nativeObj, false);
    }

    internal static void ConvertGuidToManaged(GUIDvalue* nativeObj, ref Guid managedObj)
    {
        // The GUID's 16 bytes are reinterpreted as a System.Guid with no field conversion.
        managedObj = *(Guid*)nativeObj;
    }

    // Managed to native, with the part's three-way null rule where the value is a reference.
    private static bool WriteNull(object managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam, string function)
    {
        // Returns false for a non-null proxy, telling the caller to write the value itself. For
        // null it returns true, so the caller writes nothing. Before that, it stores a null
        // pointer in nativeObj when AllowsNull accepts the parameter for the named function and
        // nativeObj is given. The XYZ and service-id converters pass no nativeObj, so for them a
        // null proxy writes nothing at all.
        if (managedObj != null)
        {
            return false;
        }
        if (ManagedProxyToNativeParameter.AllowsNull(convParam, new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1.6.cs", 0, function)) && nativeObj != null)
        {
            *nativeObj = null;
        }
        return true;
    }

    internal static void ConvertStringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        AStringAssign(nativeObj, managedObj);
    }

    internal static void ConvertElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // An element id is written as its 64-bit Value, and a null id can instead leave a null
        // pointer in the same 8 bytes.
        if (!WriteNull(managedObj, (void**)nativeObj, convParam, "ConvertElementIdToNative"))
        {
            *(long*)nativeObj = managedObj.Value;
        }
    }

    internal static void ConvertXYZToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNull(managedObj, null, convParam, "ConvertXYZToNative"))
        {
            // Writes X, Y and Z as three consecutive doubles, the 24-byte layout XYZListToNative
            // steps by.
            double* p = (double*)nativeObj;
            p[0] = managedObj.X;
            p[1] = managedObj.Y;
            p[2] = managedObj.Z;
        }
    }

    internal static void ConvertValueAtPointToNative(ValueAtPointProxy managedObj, ValueAtPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The native slot receives the proxy's own native object, not a copy, so the native side
        // and the proxy share it.
        if (!WriteNull(managedObj, (void**)nativeObj, convParam, "ConvertValueAtPointToNative"))
        {
            *nativeObj = (ValueAtPoint*)managedObj.getNativeObjectAsValueAtPointBase();
        }
    }

    internal static void ConvertVectorAtPointToNative(VectorAtPointProxy managedObj, VectorAtPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNull(managedObj, (void**)nativeObj, convParam, "ConvertVectorAtPointToNative"))
        {
            *nativeObj = (VectorAtPoint*)managedObj.getNativeObjectAsValueAtPointBase();
        }
    }

    /// <summary>
    /// A Guid is a value type, so unlike the reference converters this one has no null case.
    /// </summary>
    internal static void ConvertGuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(Guid*)nativeObj = managedObj;
    }

    internal static void ConvertExternalServiceIdToNative(Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The service id is stored as the bare GUID of the proxy.
        if (!WriteNull(managedObj, null, convParam, "ConvertExternalServiceIdToNative"))
        {
            *(Guid*)nativeObj = managedObj.Guid;
        }
    }

    // Arrays, native to managed.
    internal static void ColorEntryListFromNative(NativeColorEntryList* nativeObj, ref IList<AnalysisDisplayColorEntryProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<AnalysisDisplayColorEntryProxy> list = new List<AnalysisDisplayColorEntryProxy>();
        // Colour entries are stepped over 16 bytes at a time, and each is rebuilt as a new managed
        // entry. An empty array, with first equal to last, gives an empty list.
        for (byte* p = ((byte**)nativeObj)[0]; p != ((byte**)nativeObj)[1]; p += 16)
        {
            AnalysisDisplayColorEntryProxy item = null;
            CopyColorEntryToManaged((AnalysisDisplayColorEntry*)p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    internal static void ElementIdSetFromNative(crs_impl.NativeElementIdSet* nativeObj, ref ICollection<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        // The native set is read into a List in native order, and nothing is deduplicated here.
        List<ElementIdProxy> ids = new List<ElementIdProxy>();
        for (ElementId* p = ((ElementId**)nativeObj)[0]; p != ((ElementId**)nativeObj)[1]; p++)
        {
            ids.Add(new ElementIdProxy(*p));
        }
        managedObj = ids;
    }

    internal static void IntListFromNative(NativeIntList* nativeObj, ref IList<int> managedObj, _api_proxytype_tag_arr tag)
    {
        List<int> list = new List<int>();
        for (int* p = ((int**)nativeObj)[0]; p != ((int**)nativeObj)[1]; p++)
        {
            list.Add(*p);
        }
        managedObj = list;
    }

    internal static void XYZListFromNative(NativeXYZList* nativeObj, ref IList<XYZProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<XYZProxy> list = new List<XYZProxy>();
        // Each point takes three consecutive doubles, so the pointer moves 24 bytes per point; a
        // 72-byte span gives 3 points.
        for (double* p = ((double**)nativeObj)[0]; p != ((double**)nativeObj)[1]; p += 3)
        {
            list.Add(new XYZProxy(p[0], p[1], p[2]));
        }
        managedObj = list;
    }

    internal static void XYZListListFromNative(NativeXYZListList* nativeObj, ref IList<IList<XYZProxy>> managedObj, _api_proxytype_tag_arr tag)
    {
        List<IList<XYZProxy>> lists = new List<IList<XYZProxy>>();
        // The outer array holds 16-byte {first, last} headers of inner lists, and
        // XYZListFromNative reads each one into its own list.
        for (NativeXYZList* p = ((NativeXYZList**)nativeObj)[0]; p != ((NativeXYZList**)nativeObj)[1]; p = (NativeXYZList*)((byte*)p + 16))
        {
            IList<XYZProxy> list = null;
            XYZListFromNative(p, ref list, tag);
            lists.Add(list);
        }
        managedObj = lists;
    }

    internal static void PathOfTravelStatusListFromNative(NativePathOfTravelStatusList* nativeObj, ref IList<PathOfTravelCalculationStatusProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<PathOfTravelCalculationStatusProxy> list = new List<PathOfTravelCalculationStatusProxy>();
        for (int* p = ((int**)nativeObj)[0]; p != ((int**)nativeObj)[1]; p++)
        {
            // Each native int becomes the status with the same number, with no range check.
            list.Add((PathOfTravelCalculationStatusProxy)(*p));
        }
        managedObj = list;
    }

    internal static void PathOfTravelListFromNative(NativePathOfTravelList* nativeObj, ref IList<PathOfTravelProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        List<PathOfTravelProxy> list = new List<PathOfTravelProxy>();
        // The array holds pointers to paths, and each becomes a borrowing proxy. A null pointer
        // becomes a null item, so positions stay aligned with the native array.
        for (PathOfTravel** p = ((PathOfTravel***)nativeObj)[0]; p != ((PathOfTravel***)nativeObj)[1]; p++)
        {
            PathOfTravelProxy item = null;
            ConvertPathOfTravelToManaged(*p, ref item);
            list.Add(item);
        }
        managedObj = list;
    }

    /// <summary>
    /// The array owns its curves: each one moves to its proxy and its slot is left empty.
    /// </summary>
    internal static void CurveListFromNative(NativeCurveList* nativeObj, ref IList<CurveProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        List<CurveProxy> list = new List<CurveProxy>();
        for (GCurve** p = ((GCurve***)nativeObj)[0]; p != ((GCurve***)nativeObj)[1]; p++)
        {
            // The proxy is made with owned set to true, so it takes over the curve. A null slot
            // becomes a null item, and the list keeps the native positions.
            list.Add(*p == null ? null : new CurveProxy(*p, true));
            *p = null;
        }
        managedObj = list;
    }

    // Arrays, managed to native: a fresh array the native list then holds.
    internal static void ColorEntryListToNative(ref IList<AnalysisDisplayColorEntryProxy> managedObj, NativeColorEntryList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each entry's 16 native bytes are copied into the new array in list order.
        byte* p = (byte*)AllocateArray(nativeObj, managedObj.Count, 16ul);
        foreach (AnalysisDisplayColorEntryProxy entry in managedObj)
        {
            memmove(p, entry.getNativeObjectAsAnalysisDisplayColorEntry(), 16ul);
            p += 16;
        }
    }

    internal static void StringListToNative(ref IList<string> managedObj, NativeStringList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each 8-byte AString slot is assigned from the managed string, in order.
        AString* p = (AString*)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (string text in managedObj)
        {
            AStringAssign(p++, text);
        }
    }

    internal static void DoubleListToNative(ref IList<double> managedObj, NativeDoubleList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        double* p = (double*)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (double value in managedObj)
        {
            *p++ = value;
        }
    }

    internal static void DoubleSetToNative(ref ICollection<double> managedObj, crs_impl.NativeDoubleSet* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        // The collection is written in its enumeration order, and nothing is sorted or
        // deduplicated here.
        double* p = (double*)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (double value in managedObj)
        {
            *p++ = value;
        }
    }

    internal static void IntListToNative(ref IList<int> managedObj, NativeIntList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        int* p = (int*)AllocateArray(nativeObj, managedObj.Count, 4ul);
        foreach (int value in managedObj)
        {
            *p++ = value;
        }
    }

    internal static void PathOfTravelStatusListToNative(ref IList<PathOfTravelCalculationStatusProxy> managedObj, NativePathOfTravelStatusList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each status is stored as its int number, the reverse of the cast in
        // PathOfTravelStatusListFromNative.
        int* p = (int*)AllocateArray(nativeObj, managedObj.Count, 4ul);
        foreach (PathOfTravelCalculationStatusProxy value in managedObj)
        {
            *p++ = (int)value;
        }
    }

    internal static void UVListToNative(ref IList<UVProxy> managedObj, NativeUVList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each point takes 16 bytes, U then V, so two points fill 32 bytes.
        double* p = (double*)AllocateArray(nativeObj, managedObj.Count, 16ul);
        foreach (UVProxy uv in managedObj)
        {
            *p++ = uv.U;
            *p++ = uv.V;
        }
    }

    internal static void XYZListToNative(ref IList<XYZProxy> managedObj, NativeXYZList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each point takes 24 bytes and is written by ConvertXYZToNative, so a null point leaves
        // its slot unwritten.
        XYZUtils.XYZ* p = (XYZUtils.XYZ*)AllocateArray(nativeObj, managedObj.Count, 24ul);
        foreach (XYZProxy point in managedObj)
        {
            ConvertXYZToNative(point, p++, convParam);
        }
    }

    internal static void XYZListListToNative(ref IList<IList<XYZProxy>> managedObj, NativeXYZListList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Allocates one 16-byte header per inner list, then has XYZListToNative give each header
        // its own point array. Lists of 3 and 0 points make a 32-byte outer array, a 72-byte point
        // array and an empty one.
        byte* p = (byte*)AllocateArray(nativeObj, managedObj.Count, 16ul);
        foreach (IList<XYZProxy> points in managedObj)
        {
            IList<XYZProxy> list = points;
            XYZListToNative(ref list, (NativeXYZList*)p, convParam, tag);
            p += 16;
        }
    }

    internal static void ElementIdListToNative(ref IList<ElementIdProxy> managedObj, NativeElementIdList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each id takes 8 bytes and goes through ConvertElementIdToNative, so a null id follows
        // WriteNull's rule for its slot.
        ElementId* p = (ElementId*)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (ElementIdProxy id in managedObj)
        {
            ConvertElementIdToNative(id, p++, convParam);
        }
    }

    internal static void ElementIdSetToNative(ref ICollection<ElementIdProxy> managedObj, crs_impl.NativeElementIdSet* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        ElementId* p = (ElementId*)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (ElementIdProxy id in managedObj)
        {
            ConvertElementIdToNative(id, p++, convParam);
        }
    }

    internal static void ValueAtPointListToNative(ref IList<ValueAtPointProxy> managedObj, NativeValueAtPointList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // Each slot gets the proxy's own native value object through ConvertValueAtPointToNative,
        // so the array refers to objects the proxies still hold.
        ValueAtPoint** p = (ValueAtPoint**)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (ValueAtPointProxy value in managedObj)
        {
            ConvertValueAtPointToNative(value, p++, convParam);
        }
    }

    internal static void VectorAtPointListToNative(ref IList<VectorAtPointProxy> managedObj, NativeVectorAtPointList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        // As for values, the pointer array refers to the vector proxies' own native objects rather
        // than copies.
        VectorAtPoint** p = (VectorAtPoint**)AllocateArray(nativeObj, managedObj.Count, 8ul);
        foreach (VectorAtPointProxy value in managedObj)
        {
            ConvertVectorAtPointToNative(value, p++, convParam);
        }
    }
}
