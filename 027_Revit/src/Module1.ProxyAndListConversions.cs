/*
 * Moves values between Revit proxy objects and native memory in both directions for the rest of
 * Module1. Conversions to managed write their result through a ref parameter. Conversions to
 * native write through the caller's pointer and, on a null input, consult NullProxyAllowed: where
 * a null form exists (a null pointer, an ElementId of -1, an empty string) it is written only when
 * allowed, and other targets are left as they were. ListCount, ListItem and ListAssign share one
 * view of a native list as three 8-byte pointer slots; WrapList and PointerListToNative build on
 * them, and the map readers walk the same slots as alternating keys and values. Compound layers
 * and wall sweep infos go through copy helpers, while the other object proxies are built around
 * the pointer they are given.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;

/// <summary>
/// The part's conversion helpers that its Module1 pieces call and nothing held: native pointer to
/// proxy (a null pointer gives a null proxy, otherwise a proxy borrowing the object), proxy to native
/// (a null proxy is written as null when the parameter allows it, otherwise it is rejected), and the
/// list and map conversions. A native list is read as {first, last, end} element pointers.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// The ref parameter is always assigned, so a null pointer replaces whatever proxy the caller's
	/// variable held with null; every ToManaged converter below behaves the same way.
	/// </summary>
	internal static unsafe void ConvertCeilingToManaged(Ceiling* nativeObj, ref CeilingProxy managedObj)
	{
		managedObj = nativeObj != null ? new CeilingProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertContourSettingItemToManaged(ContourSettingItem* nativeObj, ref ContourSettingItemProxy managedObj)
	{
		managedObj = nativeObj != null ? new ContourSettingItemProxy(nativeObj, false) : null;
	}

	/// <summary>
	/// The native type here is ContourSettingCellBase, not a ContourSetting type, so callers pass
	/// that pointer type to get a ContourSettingProxy.
	/// </summary>
	internal static unsafe void ConvertContourSettingToManaged(ContourSettingCellBase* nativeObj, ref ContourSettingProxy managedObj)
	{
		managedObj = nativeObj != null ? new ContourSettingProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertDefaultDivideSettingsToManaged(DefaultDivideSettings* nativeObj, ref DefaultDivideSettingsProxy managedObj)
	{
		managedObj = nativeObj != null ? new DefaultDivideSettingsProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertDividedSurfaceToManaged(DividedSurface* nativeObj, ref DividedSurfaceProxy managedObj)
	{
		managedObj = nativeObj != null ? new DividedSurfaceProxy(nativeObj, false) : null;
	}

	/// <summary>
	/// The native and proxy names differ: an InteriorElev pointer becomes an ElevationMarkerProxy,
	/// just as FloorAttributes becomes FloorTypeProxy, AnalyticalPropertiesCell becomes
	/// ThermalPropertiesProxy and VWall becomes WallProxy further down.
	/// </summary>
	internal static unsafe void ConvertElevationMarkerToManaged(InteriorElev* nativeObj, ref ElevationMarkerProxy managedObj)
	{
		managedObj = nativeObj != null ? new ElevationMarkerProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertFaceToposolidToManaged(FaceToposolid* nativeObj, ref FaceToposolidProxy managedObj)
	{
		managedObj = nativeObj != null ? new FaceToposolidProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertFaceWallToManaged(FaceWall* nativeObj, ref FaceWallProxy managedObj)
	{
		managedObj = nativeObj != null ? new FaceWallProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertFloorToManaged(Floor* nativeObj, ref FloorProxy managedObj)
	{
		managedObj = nativeObj != null ? new FloorProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertFloorTypeToManaged(FloorAttributes* nativeObj, ref FloorTypeProxy managedObj)
	{
		managedObj = nativeObj != null ? new FloorTypeProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertThermalPropertiesToManaged(AnalyticalPropertiesCell* nativeObj, ref ThermalPropertiesProxy managedObj)
	{
		managedObj = nativeObj != null ? new ThermalPropertiesProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertToposolidToManaged(Toposolid* nativeObj, ref ToposolidProxy managedObj)
	{
		managedObj = nativeObj != null ? new ToposolidProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertViewSectionToManaged(DBViewSection* nativeObj, ref ViewSectionProxy managedObj)
	{
		managedObj = nativeObj != null ? new ViewSectionProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertWallTypeToManaged(WallType* nativeObj, ref WallTypeProxy managedObj)
	{
		managedObj = nativeObj != null ? new WallTypeProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertElementToManaged(Element* nativeObj, ref ElementProxy managedObj)
	{
		managedObj = nativeObj != null ? new ElementProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertCurtainGridLineToManaged(CurtainGridLine* nativeObj, ref CurtainGridLineProxy managedObj)
	{
		managedObj = nativeObj != null ? new CurtainGridLineProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertDocumentToManaged(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		managedObj = nativeObj != null ? new DocumentProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertIntersectingElementDataToManaged(IntersectingElementData* nativeObj, ref IntersectingElementDataProxy managedObj)
	{
		managedObj = nativeObj != null ? new IntersectingElementDataProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertSketchToManaged(Sketch* nativeObj, ref SketchProxy managedObj)
	{
		managedObj = nativeObj != null ? new SketchProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertWallToManaged(VWall* nativeObj, ref WallProxy managedObj)
	{
		managedObj = nativeObj != null ? new WallProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertWallFoundationToManaged(WallFoundation* nativeObj, ref WallFoundationProxy managedObj)
	{
		managedObj = nativeObj != null ? new WallFoundationProxy(nativeObj, false) : null;
	}

	internal static unsafe void ConvertWallSweepToManaged(WallSweep* nativeObj, ref WallSweepProxy managedObj)
	{
		managedObj = nativeObj != null ? new WallSweepProxy(nativeObj, false) : null;
	}

	/// <summary>
	/// On a null proxy the target is set to null only when the null rule allows it, and otherwise
	/// *nativeObj keeps whatever the caller put there. The same shape repeats in each pointer
	/// converter down to ConvertWallSweepInfoToNative.
	/// </summary>
	internal static unsafe void ConvertCompoundLayerToNative(CompoundStructureLayerProxy managedObj, CompoundStructureLayer** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsCompoundStructureLayer();
	}

	internal static unsafe void ConvertCompoundStructureToNative(CompoundStructureProxy managedObj, CompoundStructure** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsCompoundStructure();
	}

	internal static unsafe void ConvertContourSettingItemToNative(ContourSettingItemProxy managedObj, ContourSettingItem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsContourSettingItem();
	}

	internal static unsafe void ConvertContourSettingToNative(ContourSettingProxy managedObj, ContourSettingCellBase** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsContourSettingCellBase();
	}

	/// <summary>
	/// Unlike ConvertDocumentToNative below, this asks the proxy for its ControlledConstDocAccess
	/// object, so one DocumentProxy can feed either kind of native document parameter.
	/// </summary>
	internal static unsafe void ConvertDocumentToControlledAccess(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
	}

	internal static unsafe void ConvertDocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsADocument();
	}

	internal static unsafe void ConvertLineToNative(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsConstGLine();
	}

	internal static unsafe void ConvertWallSweepInfoToNative(WallSweepInfoProxy managedObj, WallSweepInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsWallSweepInfo();
	}

	/// <summary>The converters' null rule: true when the null value is to be written.</summary>
	private static bool NullProxyAllowed(ManagedProxyToNativeParameter convParam)
	{
		// AllowsNull gets the caller's parameter together with a function identity built fresh on
		// each call, and that identity is the same for every converter in this part.
		return ManagedProxyToNativeParameter.AllowsNull(convParam, new FunctionIdProxy("Module1.7.cs", 0, "ManagedProxyToNative"));
	}

	internal static unsafe void ConvertElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// A missing id is written as -1 over the id's 64-bit value, and a present one stores
			// Value the same way; for example, id 312 becomes the eight bytes of 312L.
			if (NullProxyAllowed(convParam)) *(long*)nativeObj = -1L;
			return;
		}
		*(long*)nativeObj = managedObj.Value;
	}

	internal static unsafe void ConvertXyzToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// An XYZ has no null form here, so on a null proxy the three doubles are left as they
			// were, whatever the rule answers; UV and ExternalServiceId below follow the same
			// path.
			NullProxyAllowed(convParam);
			return;
		}
		((double*)nativeObj)[0] = managedObj.X;
		((double*)nativeObj)[1] = managedObj.Y;
		((double*)nativeObj)[2] = managedObj.Z;
	}

	internal static unsafe void ConvertUvToNative(UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		((double*)nativeObj)[0] = managedObj.U;
		((double*)nativeObj)[1] = managedObj.V;
	}

	/// <summary>
	/// A Guid is a value type, so there is no null case and convParam is never read; all 16 bytes
	/// are copied as one block.
	/// </summary>
	internal static unsafe void ConvertGuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(Guid*)nativeObj = managedObj;
	}

	internal static unsafe void ConvertStringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// When null is not allowed, the native string is left unchanged. When it is allowed,
			// the text becomes empty, so NativeHost.Strings.Assign never receives null.
			if (!NullProxyAllowed(convParam)) return;
			managedObj = string.Empty;
		}
		NativeHost.Strings.Assign(nativeObj, managedObj);
	}

	internal static unsafe void ConvertExternalServiceIdToNative(ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		*(Guid*)nativeObj = managedObj.Guid;
	}

	/// <summary>The proxy owns what it wraps, so it receives its own copy of the layer.</summary>
	internal static unsafe void ConvertCompoundLayerToManaged(CompoundStructureLayer* nativeObj, ref CompoundStructureLayerProxy managedObj)
	{
		managedObj = nativeObj != null ? new CompoundStructureLayerProxy(CopyCompoundStructureLayer(nativeObj)) : null;
	}

	internal static unsafe void ConvertWallSweepInfoToManaged(WallSweepInfo* nativeObj, ref WallSweepInfoProxy managedObj)
	{
		// This follows the layer pattern above: the proxy is built on what CopyWallSweepInfo
		// returns, not on the incoming pointer.
		managedObj = nativeObj != null ? new WallSweepInfoProxy(CopyWallSweepInfo(nativeObj)) : null;
	}

	internal static unsafe CompoundStructureLayer* createNativeCompoundStructureLayer(double width, MaterialFunctionAssignmentProxy function, ElementIdProxy materialId)
	{
		MaterialFunctionAssignment.Enum nativeFunction;
		// The function is written with a null conversion parameter. materialId, by contrast, gets
		// a named parameter with default options, so a null materialId becomes -1 only if those
		// default options allow null.
		WriteMaterialFunction(ref function, &nativeFunction, null);
		ElementId nativeMaterialId;
		ConvertElementIdToNative(materialId, &nativeMaterialId, new ManagedProxyToNativeParameter("materialId", default(ManagedProxyToNativeOption)));
		// The block is sizeof(CompoundStructureLayer) bytes taken from @new and is built in place
		// by ConstructCompoundStructureLayer. The returned pointer is the only reference this
		// method keeps to it.
		CompoundStructureLayer* layer = (CompoundStructureLayer*)@new((ulong)sizeof(CompoundStructureLayer));
		ConstructCompoundStructureLayer(layer, width, nativeFunction, &nativeMaterialId);
		return layer;
	}

	internal static unsafe CompoundStructureLayer* createNativeCompoundStructureLayer(CompoundStructureLayerProxy cs)
	{
		// This returns CopyCompoundStructureLayer's result for the proxy's layer rather than the
		// proxy's own pointer. cs must not be null, because its native object is read directly.
		return CopyCompoundStructureLayer(cs.getNativeObjectAsCompoundStructureLayer());
	}

	internal static unsafe CompoundStructureLayer* createNativeCompoundStructureLayer()
	{
		CompoundStructureLayer* layer = (CompoundStructureLayer*)@new((ulong)sizeof(CompoundStructureLayer));
		ElementId invalidId;
		*(long*)&invalidId = -1L;
		// The default layer has width 0.0, the enum's zero value as its function and an id of -1,
		// which is the same value a missing materialId yields in the first overload.
		ConstructCompoundStructureLayer(layer, 0.0, default(MaterialFunctionAssignment.Enum), &invalidId);
		return layer;
	}

	/// <summary>
	/// The two overloads differ in which flag they fix. This one passes false for the fixed flag
	/// and takes vertical from the caller; the next takes fixed and passes false for vertical. The
	/// sweep type goes in as its integer value in both.
	/// </summary>
	internal static unsafe WallSweepInfo* createNativeWallSweepInfo(WallSweepTypeProxy type, bool vertical)
	{
		WallSweepInfo* info = (WallSweepInfo*)@new((ulong)sizeof(WallSweepInfo));
		ConstructWallSweepInfo(info, false, (int)type, vertical);
		return info;
	}

	internal static unsafe WallSweepInfo* createNativeWallSweepInfo(bool @fixed, WallSweepTypeProxy type)
	{
		WallSweepInfo* info = (WallSweepInfo*)@new((ulong)sizeof(WallSweepInfo));
		ConstructWallSweepInfo(info, @fixed, (int)type, false);
		return info;
	}

	// Lists.
	private static unsafe int ListCount(void* list)
	{
		// This takes the distance from the first slot pointer to the last, counted in 8-byte
		// slots; a null list or a null first pointer counts as empty. For example, a last pointer
		// 24 bytes past first gives 3.
		return list == null || ((void***)list)[0] == null ? 0 : (int)(((void***)list)[1] - ((void***)list)[0]);
	}

	private static unsafe void* ListItem(void* list, int index)
	{
		// There is no bounds check, so index must be below ListCount. The caller either casts the
		// slot to an element pointer or reads it as a plain number.
		return ((void***)list)[0][index];
	}

	private static unsafe void ListAssign(void* list, void** items, int count)
	{
		// At least one slot is allocated, so an empty list still gets a non-null first pointer,
		// and ListCount reads it as 0 through the subtraction rather than the null test.
		void** first = (void**)@new((ulong)(count == 0 ? 1 : count) * 8UL);
		for (int i = 0; i < count; i++)
		{
			first[i] = items[i];
		}
		((void***)list)[0] = first;
		((void***)list)[1] = first + count;
		((void***)list)[2] = first + count;
	}

	internal static unsafe void CompoundLayerListToManaged(CompoundLayerListHandle* nativeObj, ref IList<CompoundStructureLayerProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<CompoundStructureLayerProxy> list = new List<CompoundStructureLayerProxy>();
		// Each element goes through ConvertCompoundLayerToManaged and its copy. A null native list
		// gives an empty managed list, not null.
		for (int i = 0; i < ListCount(nativeObj); i++)
		{
			CompoundStructureLayerProxy item = null;
			ConvertCompoundLayerToManaged((CompoundStructureLayer*)ListItem(nativeObj, i), ref item);
			list.Add(item);
		}
		managedObj = list;
	}

	internal static unsafe void CompoundLayerListToNative(ref IList<CompoundStructureLayerProxy> managedObj, CompoundLayerListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		// Each element must be non-null, and all native copies are made before ListAssign replaces
		// the list in one step.
		void*[] items = new void*[managedObj.Count];
		for (int i = 0; i < items.Length; i++)
		{
			items[i] = createNativeCompoundStructureLayer(managedObj[i]);
		}
		// fixed pins the managed array only for the call. ListAssign copies the pointers into
		// native memory, so nothing refers to the array afterwards.
		fixed (void** first = items)
		{
			ListAssign(nativeObj, first, items.Length);
		}
	}

	private static unsafe void WrapList<T>(void* nativeObj, ref IList<T> managedObj, Func<IntPtr, T> wrap)
	{
		List<T> list = new List<T>();
		// ListCount is read again on each pass, and each slot reaches wrap as an IntPtr, which the
		// callers' lambdas either treat as an element pointer or read as a number.
		for (int i = 0; i < ListCount(nativeObj); i++)
		{
			list.Add(wrap((IntPtr)ListItem(nativeObj, i)));
		}
		managedObj = list;
	}

	internal static unsafe void ContourSettingListToManaged(ContourListHandle* nativeObj, ref IList<ContourSettingItemProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		WrapList(nativeObj, ref managedObj, p => new ContourSettingItemProxy((ContourSettingItem*)p, false));
	}

	internal static unsafe void IntersectingElementListToManaged(IntersectingListHandle* nativeObj, ref IList<IntersectingElementDataProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		WrapList(nativeObj, ref managedObj, p => new IntersectingElementDataProxy((IntersectingElementData*)p, false));
	}

	internal static unsafe void ReferenceListToManaged(ReferenceListHandle* nativeObj, ref IList<ReferenceProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		WrapList(nativeObj, ref managedObj, p => new ReferenceProxy((Pick*)p, false));
	}

	internal static unsafe void SlabCreaseListToManaged(SlabCreaseListHandle* nativeObj, ref IList<SlabShapeCreaseProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		WrapList(nativeObj, ref managedObj, p => new SlabShapeCreaseProxy((SlabShapeCrease*)p, false));
	}

	internal static unsafe void SlabVertexListToManaged(SlabVertexListHandle* nativeObj, ref IList<SlabShapeVertexProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		WrapList(nativeObj, ref managedObj, p => new SlabShapeVertexProxy((SlabShapeVertex*)p, false));
	}

	internal static unsafe void WallSweepListToManaged(WallSweepListHandle* nativeObj, ref IList<WallSweepInfoProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// This reuses the single-item converter, so each sweep info is copied, unlike the other
		// proxy lists here, which wrap each slot pointer as it is.
		WrapList(nativeObj, ref managedObj, p => { WallSweepInfoProxy item = null; ConvertWallSweepInfoToManaged((WallSweepInfo*)p, ref item); return item; });
	}

	/// <summary>Lists of values hold the values themselves in the pointer-sized slots.</summary>
	internal static unsafe void ElementIdListToManaged(ElementIdListHandle* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// The slot value is the id itself, so a slot holding 42 becomes ElementIdProxy(42).
		WrapList(nativeObj, ref managedObj, p => new ElementIdProxy((long)p));
	}

	internal static unsafe void ElementIdSetToManaged(crs_impl.ElementIdSetHandle* nativeObj, ref ICollection<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
	{
		IList<ElementIdProxy> list = null;
		WrapList(nativeObj, ref list, p => new ElementIdProxy((long)p));
		// Duplicate ids collapse into one entry, and the native order is not kept.
		managedObj = new HashSet<ElementIdProxy>(list);
	}

	internal static unsafe void IntListToManaged(IntListHandle* nativeObj, ref IList<int> managedObj, _api_proxytype_tag_arr tag)
	{
		// Each slot is narrowed to its low 32 bits.
		WrapList(nativeObj, ref managedObj, p => (int)(long)p);
	}

	internal static unsafe void IntListToNative(ref IList<int> managedObj, IntListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		void*[] items = new void*[managedObj.Count];
		for (int i = 0; i < items.Length; i++)
		{
			// Each int is widened with its sign, so -5 goes out as the 64-bit value -5 and
			// IntListToManaged reads it back as -5.
			items[i] = (void*)(long)managedObj[i];
		}
		fixed (void** first = items)
		{
			ListAssign(nativeObj, first, items.Length);
		}
	}

	/// <summary>Maps hold {key, value} pairs in consecutive slots.</summary>
	internal static unsafe void IntMapToManaged(crs.AomHandle* nativeObj, ref IDictionary<int, int> managedObj, _api_proxytype_tag_map tag)
	{
		Dictionary<int, int> map = new Dictionary<int, int>();
		// Pairs are read only while both slots exist. With 5 slots the pairs are (0,1) and (2,3)
		// and slot 4 is dropped, and a repeated key keeps the value from its later pair.
		for (int i = 0; i + 1 < ListCount(nativeObj); i += 2)
		{
			map[(int)(long)ListItem(nativeObj, i)] = (int)(long)ListItem(nativeObj, i + 1);
		}
		managedObj = map;
	}

	internal static unsafe void CompoundErrorMapToManaged(crs.CompoundErrorMapHandle* nativeObj, ref IDictionary<int, CompoundStructureErrorProxy> managedObj, _api_proxytype_tag_map tag)
	{
		Dictionary<int, CompoundStructureErrorProxy> map = new Dictionary<int, CompoundStructureErrorProxy>();
		for (int i = 0; i + 1 < ListCount(nativeObj); i += 2)
		{
			// The value slot is narrowed to int and then cast to CompoundStructureErrorProxy, so a
			// number with no named member still becomes an enum value.
			map[(int)(long)ListItem(nativeObj, i)] = (CompoundStructureErrorProxy)(int)(long)ListItem(nativeObj, i + 1);
		}
		managedObj = map;
	}

	/// <summary>
	/// This is shared by the proxy-list converters. A null list writes nothing, whatever the null
	/// rule answers; otherwise the pointer toNative returns for each element is gathered, and the
	/// list is replaced in one ListAssign call.
	/// </summary>
	private static unsafe void PointerListToNative<T>(IList<T> managedObj, void* nativeObj, ManagedProxyToNativeParameter convParam, Func<T, IntPtr> toNative)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		void*[] items = new void*[managedObj.Count];
		for (int i = 0; i < items.Length; i++)
		{
			items[i] = (void*)toNative(managedObj[i]);
		}
		fixed (void** first = items)
		{
			ListAssign(nativeObj, first, items.Length);
		}
	}

	internal static unsafe void ReferenceListToNative(ref IList<ReferenceProxy> managedObj, NativeValueHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Each slot gets the Pick pointer that the ReferenceProxy returns.
		PointerListToNative(managedObj, nativeObj, convParam, r => (IntPtr)r.getNativeObjectAsPick());
	}

	internal static unsafe void CurveLoopListToNative(ref IList<CurveLoopProxy> managedObj, DocumentListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Each slot gets the CurveLoop pointer from its proxy, and DocumentListHandle is treated
		// with the same three-slot layout as every other list.
		PointerListToNative(managedObj, nativeObj, convParam, l => (IntPtr)l.getNativeObjectAsCurveLoop());
	}

	internal static unsafe void CurveToNative(ref IList<CurveProxy> managedObj, CurveProxyArrayNative* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		PointerListToNative(managedObj, nativeObj, convParam, c => (IntPtr)c.getNativeObjectAsConstGCurve());
	}

	/// <summary>Each point is a 24-byte native XYZ the list owns.</summary>
	internal static unsafe void XyzListToNative(ref IList<XYZProxy> managedObj, WfHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		PointerListToNative(managedObj, nativeObj, convParam, p =>
		{
			// The list's convParam is passed again for every point, so the rule that governs a
			// null list also governs each point inside it.
			XYZUtils.XYZ* point = (XYZUtils.XYZ*)@new(24UL);
			ConvertXyzToNative(p, point, convParam);
			return (IntPtr)point;
		});
	}
}
