/*
 * Converts between native objects and managed proxies in both directions. A non-null native
 * pointer becomes a proxy built with false as its second argument. An owning handle has its
 * pointer read, the handle cleared, and a proxy built with true. Proxies go back as native
 * pointers or as values copied into the caller's memory, and NullProxyAllowed decides whether a
 * null proxy writes anything at all. Lists use a three-slot header {first, last, end}: ListCount
 * and ListItem read it, ListToNative allocates and fills it, and IndexListsToNative nests one
 * ListToNative inside another.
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
/// (a null proxy is written as null when the parameter allows it, otherwise it is rejected), owned
/// handles (the proxy takes the object over and the handle is cleared) and lists. A native list is
/// read as {first, last, end} pointer-sized slots.
/// </summary>
internal unsafe partial class Module1
{
	/// <summary>
	/// Each pointer converter from here on maps a null pointer to a null proxy, so callers must be
	/// ready for a null result.
	/// </summary>
	internal static void CreateDocumentFromNative(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		managedObj = nativeObj != null ? new DocumentProxy(nativeObj, false) : null;
	}

	internal static void CreateBuildingPadFromNative(BuildingPad* nativeObj, ref Autodesk.Revit.Proxy.DB.Architecture.BuildingPadProxy managedObj)
	{
		managedObj = nativeObj != null ? new Autodesk.Revit.Proxy.DB.Architecture.BuildingPadProxy(nativeObj, false) : null;
	}

	internal static void CreateThermalPropertiesFromNative(AnalyticalPropertiesCell* nativeObj, ref ThermalPropertiesProxy managedObj)
	{
		managedObj = nativeObj != null ? new ThermalPropertiesProxy(nativeObj, false) : null;
	}

	internal static void CreateBuildingPadTypeFromNative(BuildingPadType* nativeObj, ref BuildingPadTypeProxy managedObj)
	{
		managedObj = nativeObj != null ? new BuildingPadTypeProxy(nativeObj, false) : null;
	}

	internal static void CreateLinkLoadResultFromNative(LinkLoadResult* nativeObj, ref LinkLoadResultProxy managedObj)
	{
		managedObj = nativeObj != null ? new LinkLoadResultProxy(nativeObj, false) : null;
	}

	internal static void CreateTopographySurfaceFromNative(SiteSurface* nativeObj, ref TopographySurfaceProxy managedObj)
	{
		managedObj = nativeObj != null ? new TopographySurfaceProxy(nativeObj, false) : null;
	}

	internal static void CreateTopographyLinkFromNative(TopographyLink* nativeObj, ref TopographyLinkProxy managedObj)
	{
		managedObj = nativeObj != null ? new TopographyLinkProxy(nativeObj, false) : null;
	}

	internal static void CreateTopographyLinkTypeFromNative(TopographyLinkType* nativeObj, ref TopographyLinkTypeProxy managedObj)
	{
		managedObj = nativeObj != null ? new TopographyLinkTypeProxy(nativeObj, false) : null;
	}

	/// <summary>
	/// For a null proxy the destination is set to null only when NullProxyAllowed returns true;
	/// otherwise it keeps whatever the caller put there.
	/// </summary>
	internal static void DocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsADocument();
	}

	internal static void CurveLoopToNative(CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (NullProxyAllowed(convParam)) *nativeObj = null;
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsCurveLoop();
	}

	/// <summary>The converters' null rule: true when the null value is to be written.</summary>
	private static bool NullProxyAllowed(ManagedProxyToNativeParameter convParam)
	{
		// Passes a FunctionIdProxy naming this converter into AllowsNull, and the converters use
		// the result to decide whether to write the null value.
		return ManagedProxyToNativeParameter.AllowsNull(convParam, new FunctionIdProxy("Module1.4.cs", 0, "ManagedProxyToNative"));
	}

	internal static void ElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// The null ElementId is written as -1 across all eight bytes, while a non-null proxy
			// writes its Value, so a proxy with Value 42 stores 42.
			if (NullProxyAllowed(convParam)) *(long*)nativeObj = -1L;
			return;
		}
		*(long*)nativeObj = managedObj.Value;
	}

	/// <summary>
	/// Writes X, Y and Z as three consecutive doubles at offsets 0, 8 and 16, so the destination
	/// needs 24 bytes; the proxy (1, 2, 3) becomes 1.0, 2.0, 3.0.
	/// </summary>
	internal static void XYZToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		((double*)nativeObj)[0] = managedObj.X;
		((double*)nativeObj)[1] = managedObj.Y;
		((double*)nativeObj)[2] = managedObj.Z;
	}

	internal static void StringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// An allowed null string is assigned as an empty string, so the native string is
			// overwritten rather than left unchanged.
			if (!NullProxyAllowed(convParam)) return;
			managedObj = string.Empty;
		}
		NativeHost.Strings.Assign(nativeObj, managedObj);
	}

	/// <summary>
	/// Copies the Guid's 16 bytes straight over the native value, which assumes both share the same
	/// layout.
	/// </summary>
	internal static void GuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(Guid*)nativeObj = managedObj;
	}

	internal static void ExternalServiceIdToNative(ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		*(Guid*)nativeObj = managedObj.Guid;
	}

	/// <summary>An owning handle: the proxy takes the object over and the handle no longer holds it.</summary>
	internal static void CreateCurveLoopFromNative(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj)
	{
		// The pointer is read before the handle is cleared, so the new proxy gets the object and
		// the handle ends up holding nothing.
		CurveLoop* loop = *(CurveLoop**)nativeObj;
		*(CurveLoop**)nativeObj = null;
		managedObj = loop != null ? new CurveLoopProxy(loop, true) : null;
	}

	internal static void TakeLinkLoadResultFromNative(LinkLoadResultHandle* nativeObj, ref LinkLoadResultProxy managedObj, _api_proxytype_tag_owner tag)
	{
		LinkLoadResult* result = *(LinkLoadResult**)nativeObj;
		*(LinkLoadResult**)nativeObj = null;
		managedObj = result != null ? new LinkLoadResultProxy(result, true) : null;
	}

	internal static void TakeTopographyLinkLoadOptionFromNative(NativeLinkOptionHandle* nativeObj, ref TopographyLinkLoadOptionProxy managedObj, _api_proxytype_tag_owner tag)
	{
		TopographyLinkLoadOption* option = *(TopographyLinkLoadOption**)nativeObj;
		*(TopographyLinkLoadOption**)nativeObj = null;
		managedObj = option != null ? new TopographyLinkLoadOptionProxy(option, true) : null;
	}

	// Lists.
	private static int ListCount(void* list)
	{
		// The count is the pointer difference between last and first, measured in slots; for
		// example, last three slots past first gives 3. A null list or a null first slot counts as
		// 0.
		return list == null || ((void***)list)[0] == null ? 0 : (int)(((void***)list)[1] - ((void***)list)[0]);
	}

	private static void* ListItem(void* list, int index)
	{
		return ((void***)list)[0][index];
	}

	private static void ListToManaged<T>(void* nativeObj, ref IList<T> managedObj, Func<IntPtr, T> wrap)
	{
		List<T> list = new List<T>();
		// ListCount is evaluated on every pass, so the native list must not change while the loop
		// runs.
		for (int i = 0; i < ListCount(nativeObj); i++)
		{
			list.Add(wrap((IntPtr)ListItem(nativeObj, i)));
		}
		managedObj = list;
	}

	private static void ListToNative<T>(IList<T> managedObj, void* nativeObj, ManagedProxyToNativeParameter convParam, Func<T, IntPtr> toNative)
	{
		if (managedObj == null)
		{
			NullProxyAllowed(convParam);
			return;
		}
		int count = managedObj.Count;
		// Allocates eight bytes per item and at least one slot, so an empty list still gets a
		// block. The last and end slots are both set to first plus count, which makes capacity
		// equal size; three items give a 24-byte block.
		void** first = (void**)@new((ulong)(count == 0 ? 1 : count) * 8UL);
		for (int i = 0; i < count; i++)
		{
			first[i] = (void*)toNative(managedObj[i]);
		}
		((void***)nativeObj)[0] = first;
		((void***)nativeObj)[1] = first + count;
		((void***)nativeObj)[2] = first + count;
	}

	/// <summary>Value lists hold the values themselves in the pointer-sized slots.</summary>
	internal static void CreateElementIdListFromNative(NativeElementIdList* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// In these lists the slot value is the id itself, cast to long, not a pointer to one.
		ListToManaged(nativeObj, ref managedObj, p => new ElementIdProxy((long)p));
	}

	internal static void CreateStringListFromNative(NativeStringList* nativeObj, ref IList<string> managedObj, _api_proxytype_tag_arr tag)
	{
		ListToManaged(nativeObj, ref managedObj, p => new string(NativeHost.Strings.Chars((void*)p)));
	}

	/// <summary>Each point is a 24-byte native XYZ the list owns.</summary>
	internal static void CreateXYZListFromNative(NativeXyzList* nativeObj, ref IList<XYZProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Each slot points at three doubles, read as X, Y and Z in that order.
		ListToManaged(nativeObj, ref managedObj, p => new XYZProxy(((double*)p)[0], ((double*)p)[1], ((double*)p)[2]));
	}

	internal static void XYZListToNative(ref IList<XYZProxy> managedObj, NativeXyzList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		ListToNative(managedObj, nativeObj, convParam, point =>
		{
			// Each point gets its own 24-byte block, and the list's slot stores the address of
			// that block.
			XYZUtils.XYZ* native = (XYZUtils.XYZ*)@new(24UL);
			XYZToNative(point, native, convParam);
			return (IntPtr)native;
		});
	}

	internal static void CurveLoopListToNative(ref IList<CurveLoopProxy> managedObj, ami* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Each slot stores the native pointer returned by the loop proxy, so the list refers to
		// the same loop objects the proxies hold.
		ListToNative(managedObj, nativeObj, convParam, loop => (IntPtr)loop.getNativeObjectAsCurveLoop());
	}

	internal static void CreateCurveLoopListFromNative(CurveLoopArrayHandle* nativeObj, ref IList<CurveLoopProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// These proxies are built with false, the same flag as the pointer converters above, while
		// the list's slots stay as they are.
		ListToManaged(nativeObj, ref managedObj, p => new CurveLoopProxy((CurveLoop*)p, false));
	}

	/// <summary>Each facet is a 12-byte native block of three vertex indices.</summary>
	internal static void PolymeshFacetListToNative(ref IList<PolymeshFacetProxy> managedObj, AngHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		ListToNative(managedObj, nativeObj, convParam, facet =>
		{
			// Writes three ints at offsets 0, 4 and 8; the facet (0, 1, 2) becomes the block 0, 1,
			// 2.
			int* native = (int*)@new(12UL);
			native[0] = facet.V1;
			native[1] = facet.V2;
			native[2] = facet.V3;
			return (IntPtr)native;
		});
	}

	internal static void ToposurfaceDataListToNative(ref IList<ToposurfaceDataProxy> managedObj, AnnHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		ListToNative(managedObj, nativeObj, convParam, data => (IntPtr)data.getNativeObjectAsToposurfaceData());
	}

	/// <summary>A list of lists: each slot holds a native list of values.</summary>
	internal static void IndexListsToNative(ref IList<IList<int>> managedObj, AnoHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		ListToNative(managedObj, nativeObj, convParam, inner =>
		{
			// Each inner list gets its own 24-byte three-slot header, which the nested
			// ListToNative fills with the int values themselves. So {{0, 1, 2}} gives an outer
			// list of one slot pointing at a header whose block holds 0, 1, 2.
			void* list = @new(24UL);
			ListToNative(inner, list, convParam, value => (IntPtr)value);
			return (IntPtr)list;
		});
	}
}
