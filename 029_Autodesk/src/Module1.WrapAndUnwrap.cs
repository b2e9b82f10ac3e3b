/*
 * Moves values across the managed and native boundary in both directions, and builds native
 * objects from managed arguments. Unwrap and ToNative methods write into a slot the caller
 * supplies and send any null managed value through NullToNative. Wrap and ToManaged methods return
 * null for a null native pointer and otherwise return a proxy over it. The collection converters
 * size native storage with ListAssign, fill it entry by entry through the single-value converters
 * at fixed strides, and read it back with ListElements and ListCount. The Create methods allocate
 * with @new and fill fields at fixed byte offsets, reusing the same converters with a null
 * convParam.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;

/// <summary>
/// The converters and constructors the rest of Module1 calls: managed values to native ones and
/// back. A null managed value under ManagedProxyToNativeOption.AllowNull becomes a null native
/// value; under any other option it throws, and with no convParam nothing is written.
/// </summary>
internal sealed partial class Module1
{
	/// <summary>
	/// The header name, line and function go into a FunctionIdProxy that AllowsNull receives with
	/// convParam, so whatever AllowsNull raises is tagged with the converter that called it. The
	/// slot is cleared only when AllowsNull returns true, and it is written as a void*, so a
	/// pointer-sized null lands at nativeObj whatever the slot's declared type is.
	/// </summary>
	private static unsafe bool NullToNative(void** nativeObj, ManagedProxyToNativeParameter convParam, string file, int line, string function)
	{
		if (ManagedProxyToNativeParameter.AllowsNull(convParam, new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(file, line, function)))
		{
			*nativeObj = null;
		}
		// Every path that returns gives true, and no caller in this file reads the result.
		return true;
	}

	// ---- reference classes: the native pointer of the proxy, or a proxy borrowing the native object

	internal static unsafe void UnwrapAccountDownloadResult(AccountDownloadResultProxy managedObj, AccountDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// For a non-null proxy, the pointer its getNativeObjectAs accessor returns is stored as
		// is, so the slot receives the same pointer the proxy reports.
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIAccountDownloadResultProxyTypeConverter.h", 67, "APIAccountDownloadResultProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsAccountDownloadResult();
	}

	/// <summary>
	/// Same shape as UnwrapAccountDownloadResult; only the native type, the proxy accessor and the
	/// origin text given to NullToNative differ.
	/// </summary>
	internal static unsafe void UnwrapBindingsDownloadResult(BindingsDownloadResultProxy managedObj, BindingsDownloadResult** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIBindingsDownloadResultProxyTypeConverter.h", 67, "APIBindingsDownloadResultProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsBindingsDownloadResult();
	}

	/// <summary>
	/// CloudProjectInfo is 80 bytes natively, but only its pointer passes through here, so its
	/// layout does not matter to this converter.
	/// </summary>
	internal static unsafe void UnwrapCloudProjectInfo(CloudProjectInfoProxy managedObj, CloudProjectInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APICloudProjectInfoProxyTypeConverter.h", 67, "APICloudProjectInfoProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsCloudProjectInfo();
	}

	/// <summary>
	/// The proxy reports its object as ADocument, and the slot takes that pointer type.
	/// </summary>
	internal static unsafe void UnwrapDocument(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIDocumentProxyTypeConverter.h", 67, "APIDocumentProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsADocument();
	}

	/// <summary>
	/// ForgeTypeIdListToNativeTagged does not go through this converter; it reads each proxy's
	/// native object directly and has no null branch.
	/// </summary>
	internal static unsafe void UnwrapForgeTypeId(ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIForgeTypeIdProxyTypeConverter.h", 67, "APIForgeTypeIdProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsForgeTypeId();
	}

	/// <summary>
	/// ModelPath pointers move both ways: this method takes the pointer out of a proxy, and
	/// WrapModelPath builds a proxy around one.
	/// </summary>
	internal static unsafe void UnwrapModelPath(ModelPathProxy managedObj, ModelPath** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIModelPathProxyTypeConverter.h", 67, "APIModelPathProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsModelPath();
	}

	/// <summary>
	/// Only the pointer moves; the 16-byte WorksetFilter it points at is not touched.
	/// </summary>
	internal static unsafe void UnwrapWorksetFilter(WorksetFilterProxy managedObj, WorksetFilter** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
			NullToNative((void**)nativeObj, convParam, "APIWorksetFilterProxyTypeConverter.h", 67, "APIWorksetFilterProxyTypeConverter::ManagedToNative");
		else
			*nativeObj = managedObj.getNativeObjectAsWorksetFilter();
	}

	/// <summary>
	/// These Wrap methods pass false as the proxy's second constructor argument, unlike the
	/// one-argument constructors in the next group. A null native pointer gives a null proxy rather
	/// than a proxy over nothing.
	/// </summary>
	internal static unsafe void WrapDocument(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new DocumentProxy(nativeObj, false);
	}

	/// <summary>
	/// Each call builds a new proxy, so wrapping the same pointer twice gives two distinct proxy
	/// objects.
	/// </summary>
	internal static unsafe void WrapModelPath(ModelPath* nativeObj, ref ModelPathProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new ModelPathProxy(nativeObj, false);
	}

	/// <summary>
	/// ForgeTypeIdListToManagedTagged uses this same two-argument constructor on pointers into list
	/// storage.
	/// </summary>
	internal static unsafe void WrapForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new ForgeTypeIdProxy(nativeObj, false);
	}

	/// <summary>
	/// The native ParamElemExternal is wrapped as a SharedParameterElementProxy, and the pointer is
	/// passed through unchanged.
	/// </summary>
	internal static unsafe void WrapSharedParameterElement(ParamElemExternal* nativeObj, ref SharedParameterElementProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new SharedParameterElementProxy(nativeObj, false);
	}

	/// <summary>
	/// WorksetListToManagedTagged calls this once per list entry, so a null entry there becomes a
	/// null WorksetProxy in the list.
	/// </summary>
	internal static unsafe void WrapWorkset(PartitionInterface* nativeObj, ref WorksetProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new WorksetProxy(nativeObj, false);
	}

	// ---- objects handed over to an always-owning proxy

	internal static unsafe void WrapFilteredWorksetIdIterator(FilteredWorksetIdIterator* nativeObj, ref FilteredWorksetIdIteratorProxy managedObj)
	{
		// The null test is the only check made on the pointer before it goes to the one-argument
		// constructor.
		managedObj = (nativeObj == null) ? null : new FilteredWorksetIdIteratorProxy(nativeObj);
	}

	internal static unsafe void WrapFilteredWorksetIterator(FilteredWorksetIterator* nativeObj, ref FilteredWorksetIteratorProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new FilteredWorksetIteratorProxy(nativeObj);
	}

	internal static unsafe void WrapParameterDownloadOptions(ParameterDownloadOptions* nativeObj, ref ParameterDownloadOptionsProxy managedObj)
	{
		// The pointer type is the one CreateParameterDownloadOptions returns.
		managedObj = (nativeObj == null) ? null : new ParameterDownloadOptionsProxy(nativeObj);
	}

	internal static unsafe void WrapParameterSelectionResult(ParameterSelectionResult* nativeObj, ref ParameterSelectionResultProxy managedObj)
	{
		// The pointer type is the one CreateParameterSelectionResult returns.
		managedObj = (nativeObj == null) ? null : new ParameterSelectionResultProxy(nativeObj);
	}

	internal static unsafe void WrapSchemaDownloadResult(SchemaDownloadResult* nativeObj, ref SchemaDownloadResultProxy managedObj)
	{
		// The pointer type is the one CreateSchemaDownloadResult returns.
		managedObj = (nativeObj == null) ? null : new SchemaDownloadResultProxy(nativeObj);
	}

	internal static unsafe void WrapAccountDownloadResult(AccountDownloadResult* nativeObj, ref AccountDownloadResultProxy managedObj)
	{
		// UnwrapAccountDownloadResult takes the pointer back out of a proxy made here.
		managedObj = (nativeObj == null) ? null : new AccountDownloadResultProxy(nativeObj);
	}

	internal static unsafe void WrapBindingsDownloadResult(BindingsDownloadResult* nativeObj, ref BindingsDownloadResultProxy managedObj)
	{
		managedObj = (nativeObj == null) ? null : new BindingsDownloadResultProxy(nativeObj);
	}

	// ---- external servers: a native server made from a managed one keeps a GC handle to it at offset 0

	internal static unsafe void WrapEntitlementServer(IEntitlementExternalServer* nativeObj, ref IEntitlementExternalServerBase managedObj)
	{
		// The first 8 bytes of the native server hold the GCHandle value that
		// EntitlementServerToNativeTagged stored. Zero means there is no handle and gives null;
		// testing it first also keeps GCHandle.FromIntPtr from throwing on a zero value. Otherwise
		// the handle's Target is cast to the base interface, and a target of another type throws
		// InvalidCastException.
		managedObj = (nativeObj == null || *(long*)nativeObj == 0L) ? null : (IEntitlementExternalServerBase)GCHandle.FromIntPtr(new IntPtr(*(long*)nativeObj)).Target;
	}

	internal static unsafe void WrapCloudModelUIServer(ICloudModelUIServer* nativeObj, ref ICloudModelUIServerBase managedObj)
	{
		// Reads the 8 bytes the same way as WrapEntitlementServer, against the handle that
		// CloudModelUIServerToNativeTagged stores.
		managedObj = (nativeObj == null || *(long*)nativeObj == 0L) ? null : (ICloudModelUIServerBase)GCHandle.FromIntPtr(new IntPtr(*(long*)nativeObj)).Target;
	}

	/// <summary>
	/// managedObj is passed by ref but is never reassigned here.
	/// </summary>
	internal static unsafe void EntitlementServerToNativeTagged(ref IEntitlementExternalServerBase managedObj, EntitlementServerSlot* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_owner tag)
	{
		if (managedObj == null)
		{
			NullToNative((void**)nativeObj, convParam, "APIIEntitlementExternalServerProxyTypeConverter.h", 67, "APIIEntitlementExternalServerProxyTypeConverter::ManagedToNative");
			// Returning here means a null server allocates neither native memory nor a GCHandle.
			return;
		}
		// The native server is 8 bytes and holds only a normal GCHandle to managedObj, which keeps
		// the managed server alive until that handle is freed. WrapEntitlementServer turns the
		// same 8 bytes back into the managed object. The slot then receives the server's address.
		IEntitlementExternalServer* server = (IEntitlementExternalServer*)@new(8ul);
		*(long*)server = GCHandle.ToIntPtr(GCHandle.Alloc(managedObj)).ToInt64();
		*(IEntitlementExternalServer**)nativeObj = server;
	}

	internal static unsafe void CloudModelUIServerToNativeTagged(ref ICloudModelUIServerBase managedObj, CloudModelUIServerSlot* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_owner tag)
	{
		if (managedObj == null)
		{
			NullToNative((void**)nativeObj, convParam, "APIICloudModelUIServerProxyTypeConverter.h", 67, "APIICloudModelUIServerProxyTypeConverter::ManagedToNative");
			return;
		}
		// Same layout as the entitlement server: @new(8ul) matches ICloudModelUIServer's size, and
		// WrapCloudModelUIServer reads the handle back.
		ICloudModelUIServer* server = (ICloudModelUIServer*)@new(8ul);
		*(long*)server = GCHandle.ToIntPtr(GCHandle.Alloc(managedObj)).ToInt64();
		*(ICloudModelUIServer**)nativeObj = server;
	}

	// ---- values

	internal static unsafe void GuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		// GUIDvalue has the same 16-byte layout as Guid: Data1, Data2, Data3, then eight bytes.
		managedObj = *(Guid*)nativeObj;
	}

	/// <summary>
	/// A Guid has no null case, so convParam is never consulted and all 16 bytes are always
	/// written.
	/// </summary>
	internal static unsafe void UnwrapGuid(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(Guid*)nativeObj = managedObj;
	}

	/// <summary>
	/// Handles null itself instead of calling NullToNative, because the slot holds a 16-byte Guid
	/// by value rather than a pointer.
	/// </summary>
	internal static unsafe void UnwrapExternalServiceId(ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// When a convParam is given and its Option is anything but AllowNull, a null id throws
			// ArgumentNullExceptionProxy naming convParam.ArgName.
			if ((object)convParam != null && convParam.Option != ManagedProxyToNativeOption.AllowNull)
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("APIExternalServiceIdProxyTypeConverter.h", 67, "APIExternalServiceIdProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
			// Reached under AllowNull or with no convParam at all. Under AllowNull, Guid.Empty is
			// written; with no convParam, the slot is left as it was.
			if ((object)convParam != null)
				*(Guid*)nativeObj = Guid.Empty;
			return;
		}
		*(Guid*)nativeObj = managedObj.Guid;
	}

	/// <summary>
	/// The id is stored as its 8-byte Value. The null branch writes a pointer-sized zero over that
	/// long, so an allowed null id reads natively as 0.
	/// </summary>
	internal static unsafe void UnwrapElementId(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullToNative((void**)nativeObj, convParam, "APIElementIdProxyTypeConverter.h", 67, "APIElementIdProxyTypeConverter::ManagedToNative");
			return;
		}
		*(long*)nativeObj = managedObj.Value;
	}

	/// <summary>
	/// A non-null string goes to NativeHost.Strings.Assign, which fills the native string at
	/// nativeObj from the managed text. A null string goes through NullToNative rather than
	/// becoming an empty native string.
	/// </summary>
	internal static unsafe void UnwrapString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			NullToNative((void**)nativeObj, convParam, "APIAStringTypeConverter.h", 67, "APIAStringTypeConverter::ManagedToNative");
			return;
		}
		NativeHost.Strings.Assign(nativeObj, managedObj);
	}

	// ---- collections (native lists: see ListAssign)

	internal static unsafe void StringListToNativeTagged(ref IList<string> managedObj, NativeRefHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// A null list counts as empty, so the native list is still resized to zero entries rather
		// than left alone.
		int count = (managedObj == null) ? 0 : managedObj.Count;
		// ListAssign sizes the native list to count entries of 8 bytes and returns the first
		// entry's address; with 3 strings, entry 2 starts at offset 16.
		byte* elements = ListAssign(nativeObj, (ulong)count, 8ul);
		// Each string goes through UnwrapString with the caller's convParam, so a null entry
		// follows the same null rule as a lone string.
		for (int i = 0; i < count; i++)
			UnwrapString(managedObj[i], (AString*)(elements + i * 8), convParam);
	}

	internal static unsafe void StringListToManagedTagged(NativeRefHandle* nativeObj, ref IList<string> managedObj, _api_proxytype_tag_arr tag)
	{
		// Each call returns a new managed list of copied strings, so later edits on either side do
		// not reach the other.
		List<string> list = new List<string>();
		byte* elements = ListElements(nativeObj);
		// ListCount is read again on every pass, and each entry becomes a string through new
		// string(char*), which stops at the first '\0'.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			list.Add(new string(GetAStringChars((AString*)(elements + i * 8))));
		managedObj = list;
	}

	/// <summary>
	/// Each map entry is 16 bytes, with the key string at +0 and the value string at +8; with two
	/// pairs, the second value sits at 16 + 8 = 24.
	/// </summary>
	internal static unsafe void StringMapToNativeTagged(ref IDictionary<string, string> managedObj, crs.NativeStringMap* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_map tag)
	{
		int count = (managedObj == null) ? 0 : managedObj.Count;
		byte* elements = ListAssign(nativeObj, (ulong)count, 16ul);
		// ListAssign has already run, so a null map still leaves the native map emptied.
		if (managedObj == null)
			return;
		int i = 0;
		// Entries are laid out in the dictionary's own enumeration order; i counts them because
		// foreach gives no index.
		foreach (KeyValuePair<string, string> pair in managedObj)
		{
			UnwrapString(pair.Key, (AString*)(elements + i * 16), convParam);
			UnwrapString(pair.Value, (AString*)(elements + i * 16 + 8), convParam);
			i++;
		}
	}

	internal static unsafe void StringMapToManagedTagged(crs.NativeStringMap* nativeObj, ref IDictionary<string, string> managedObj, _api_proxytype_tag_map tag)
	{
		Dictionary<string, string> map = new Dictionary<string, string>();
		byte* elements = ListElements(nativeObj);
		// Entries are stored through the indexer rather than Add, so a key repeated in the native
		// map keeps its last value instead of throwing.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			map[new string(GetAStringChars((AString*)(elements + i * 16)))] = new string(GetAStringChars((AString*)(elements + i * 16 + 8)));
		managedObj = map;
	}

	internal static unsafe void ElementIdListToNativeTagged(ref IList<ElementIdProxy> managedObj, NativeElementIdArray* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Entries are 8-byte longs, and a null proxy in the list is settled by UnwrapElementId
		// under convParam.
		int count = (managedObj == null) ? 0 : managedObj.Count;
		byte* elements = ListAssign(nativeObj, (ulong)count, 8ul);
		for (int i = 0; i < count; i++)
			UnwrapElementId(managedObj[i], (ElementId*)(elements + i * 8), convParam);
	}

	/// <summary>A native id set holds each id once, in ascending order.</summary>
	internal static unsafe void ElementIdSetToNativeTagged(ref ISet<ElementIdProxy> managedObj, crs_impl.NativeElementIdSet* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
	{
		// Example: proxies with values 7, 2 and 7 produce the native entries 2 and 7 with a count
		// of 2.
		SortedSet<long> ids = new SortedSet<long>();
		if (managedObj != null)
		{
			foreach (ElementIdProxy id in managedObj)
			{
				// value starts at 0, so if the null branch of UnwrapElementId writes nothing, 0 is
				// what gets added.
				long value = 0L;
				UnwrapElementId(id, (ElementId*)&value, convParam);
				ids.Add(value);
			}
		}
		// The native size comes from ids.Count after duplicates are gone, not from
		// managedObj.Count; a null set gives zero entries.
		long* elements = (long*)ListAssign(nativeObj, (ulong)ids.Count, 8ul);
		foreach (long value in ids)
			*elements++ = value;
	}

	internal static unsafe void ElementIdSetToManagedTagged(crs_impl.NativeElementIdSet* nativeObj, ref ISet<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
	{
		// Each native long becomes a new ElementIdProxy; whether equal ids collapse in this
		// HashSet depends on ElementIdProxy's equality.
		HashSet<ElementIdProxy> set = new HashSet<ElementIdProxy>();
		long* elements = (long*)ListElements(nativeObj);
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			set.Add(new ElementIdProxy(elements[i]));
		managedObj = set;
	}

	internal static unsafe void WorksetIdSetToManagedTagged(crs_impl.WorksetIdSet* nativeObj, ref ICollection<WorksetIdProxy> managedObj, _api_proxytype_tag_set tag)
	{
		// A List is returned as the ICollection, so any repeated ids in the native set are kept;
		// each 8-byte entry is read through GetPartitionIdValue.
		List<WorksetIdProxy> ids = new List<WorksetIdProxy>();
		byte* elements = ListElements(nativeObj);
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			ids.Add(new WorksetIdProxy(GetPartitionIdValue((PartitionId*)(elements + i * 8))));
		managedObj = ids;
	}

	internal static unsafe void ForgeTypeIdListToNativeTagged(ref IList<ForgeTypeIdProxy> managedObj, NativeValueHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		int count = (managedObj == null) ? 0 : managedObj.Count;
		byte* elements = ListAssign(nativeObj, (ulong)count, 8ul);
		// Entries are dereferenced without a null test, so a null proxy in the list throws
		// NullReferenceException. Each entry's native ForgeTypeId is read as a native string,
		// copied into a managed string and assigned into its 8-byte slot.
		for (int i = 0; i < count; i++)
			NativeHost.Strings.Assign(elements + i * 8, new string(GetAStringChars((AString*)managedObj[i].getNativeObjectAsForgeTypeId())));
	}

	internal static unsafe void ForgeTypeIdListToManagedTagged(NativeValueHandle* nativeObj, ref IList<ForgeTypeIdProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<ForgeTypeIdProxy> list = new List<ForgeTypeIdProxy>();
		byte* elements = ListElements(nativeObj);
		// The proxies point into the list's own entry storage at i * 8, not at separate objects,
		// and pass false as WrapForgeTypeId does.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			list.Add(new ForgeTypeIdProxy((ForgeTypeId*)(elements + i * 8), false));
		managedObj = list;
	}

	internal static unsafe void CloudHubListToNativeTagged(ref IList<CloudHubProxy> managedObj, NativeCloudHubArray* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		int count = (managedObj == null) ? 0 : managedObj.Count;
		byte* elements = ListAssign(nativeObj, (ulong)count, 24ul);
		// Each hub is copied bytewise, 24 bytes from the proxy's native object into its slot, so
		// hub 2 lands at offset 48. A null proxy throws NullReferenceException.
		for (int i = 0; i < count; i++)
			Buffer.MemoryCopy(managedObj[i].getNativeObjectAsCloudHub(), elements + i * 24, 24, 24);
	}

	internal static unsafe void CloudHubListToManagedTagged(NativeCloudHubArray* nativeObj, ref IList<CloudHubProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<CloudHubProxy> list = new List<CloudHubProxy>();
		byte* elements = ListElements(nativeObj);
		// The proxies point into the list's 24-byte entries, not at copies of them.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			list.Add(new CloudHubProxy((CloudHub*)(elements + i * 24), false));
		managedObj = list;
	}

	internal static unsafe void CloudProjectListToNativeTagged(ref IList<CloudProjectProxy> managedObj, NativeCloudProjectArray* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		int count = (managedObj == null) ? 0 : managedObj.Count;
		byte* elements = ListAssign(nativeObj, (ulong)count, 56ul);
		// Uses the same bytewise copy at a 56-byte stride, so project 3 lands at offset 168.
		for (int i = 0; i < count; i++)
			Buffer.MemoryCopy(managedObj[i].getNativeObjectAsCloudProject(), elements + i * 56, 56, 56);
	}

	internal static unsafe void CloudProjectListToManagedTagged(NativeCloudProjectArray* nativeObj, ref IList<CloudProjectProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<CloudProjectProxy> list = new List<CloudProjectProxy>();
		byte* elements = ListElements(nativeObj);
		// The proxies point into the 56-byte entries themselves.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
			list.Add(new CloudProjectProxy((CloudProject*)(elements + i * 56), false));
		managedObj = list;
	}

	internal static unsafe void SchemaClosureListToNativeTagged(ref IList<ForgeSchemaClosureProxy> managedObj, NativeSchemaClosureArray* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		int count = (managedObj == null) ? 0 : managedObj.Count;
		// Here the entries are 8-byte pointers, so the native array holds each proxy's closure
		// pointer rather than a copy of the 48-byte closure.
		ForgeSchemaClosure** elements = (ForgeSchemaClosure**)ListAssign(nativeObj, (ulong)count, 8ul);
		for (int i = 0; i < count; i++)
			elements[i] = managedObj[i].getNativeObjectAsForgeSchemaClosure();
	}

	internal static unsafe void WorksetListToManagedTagged(NativeWorksetArray* nativeObj, ref IList<WorksetProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<WorksetProxy> list = new List<WorksetProxy>();
		PartitionInterface** elements = (PartitionInterface**)ListElements(nativeObj);
		// Each entry is a PartitionInterface pointer that goes through WrapWorkset, so null
		// entries stay in the list as null.
		for (ulong i = 0; i < ListCount(nativeObj); i++)
		{
			WorksetProxy workset = null;
			WrapWorkset(elements[i], ref workset);
			list.Add(workset);
		}
		managedObj = list;
	}

	// ---- constructors of native objects from managed values

	internal static unsafe WorksetKindFilter* CreateWorksetKindFilter(WorksetKindProxy worksetKind, [MarshalAs(UnmanagedType.U1)] bool inverted)
	{
		// Allocates 16 bytes and constructs the filter in place; the workset kind crosses over as
		// its int value.
		WorksetKindFilter* filter = (WorksetKindFilter*)@new(16ul);
		ConstructWorksetKindFilter(filter, (int)worksetKind, inverted);
		return filter;
	}

	internal static unsafe WorksetKindFilter* CreateWorksetKindFilter(WorksetKindProxy worksetKind)
	{
		// Without the flag, the filter is built not inverted.
		return CreateWorksetKindFilter(worksetKind, false);
	}

	internal static unsafe ParameterDownloadOptions* CreateParameterDownloadOptions(ISet<ElementIdProxy> categories, [MarshalAs(UnmanagedType.U1)] bool isInstance, [MarshalAs(UnmanagedType.U1)] bool visible, ForgeTypeIdProxy groupTypeId)
	{
		// The id set is built in the local categoriesList first, and its address goes to the
		// constructor. Every converter here gets a null convParam, so null handling rests on what
		// AllowsNull does with no parameter.
		long categoriesList = 0L;
		ElementIdSetToNativeTagged(ref categories, (crs_impl.NativeElementIdSet*)&categoriesList, null, default(_api_proxytype_tag_set));
		// Starts null, so a null groupTypeId still passes null if the null branch writes nothing.
		ForgeTypeId* groupType = null;
		UnwrapForgeTypeId(groupTypeId, &groupType, null);
		// Allocates 24 bytes, the span CreateBindingsDownloadResult reads from: the id list at 0,
		// a 2-byte value at 8 and a string at 16.
		ParameterDownloadOptions* options = (ParameterDownloadOptions*)@new(24ul);
		ConstructParameterDownloadOptions(options, (crs_impl.NativeElementIdSet*)&categoriesList, isInstance, visible, groupType);
		return options;
	}

	internal static unsafe ParameterDownloadOptions* CreateParameterDownloadOptions()
	{
		// Only allocates; no constructor or field write follows, so the 24 bytes hold whatever
		// @new returned.
		return (ParameterDownloadOptions*)@new(24ul);
	}

	internal static unsafe ParameterSelectionResult* CreateParameterSelectionResult(IList<ForgeSchemaClosureProxy> closureArr)
	{
		ParameterSelectionResult* result = (ParameterSelectionResult*)@new(16ul);
		// The closure array is written at offset 0 of the 16-byte result, and nothing else in the
		// result is set.
		SchemaClosureListToNativeTagged(ref closureArr, (NativeSchemaClosureArray*)result, null, default(_api_proxytype_tag_arr));
		return result;
	}

	internal static unsafe ParameterSelectionResult* CreateParameterSelectionResult()
	{
		// Only allocates, as the no-argument CreateParameterDownloadOptions does.
		return (ParameterSelectionResult*)@new(16ul);
	}

	internal static unsafe ForgeSchemaClosure* CreateForgeSchemaClosure(string typeId, string schema, IDictionary<string, string> dependencies, IList<string> bindings, string groupTypeId, [MarshalAs(UnmanagedType.U1)] bool isInstance, [MarshalAs(UnmanagedType.U1)] bool isHidden)
	{
		// Field offsets inside the 48 bytes are typeId 0, schema 8, dependencies map 16, bindings
		// list 24, groupTypeId 32, isInstance byte 40 and isHidden byte 41.
		byte* closure = (byte*)@new(48ul);
		UnwrapString(typeId, (AString*)closure, null);
		UnwrapString(schema, (AString*)(closure + 8), null);
		StringMapToNativeTagged(ref dependencies, (crs.NativeStringMap*)(closure + 16), null, default(_api_proxytype_tag_map));
		StringListToNativeTagged(ref bindings, (NativeRefHandle*)(closure + 24), null, default(_api_proxytype_tag_arr));
		UnwrapString(groupTypeId, (AString*)(closure + 32), null);
		// Each bool is stored as a single byte of 0 or 1.
		closure[40] = (byte)(isInstance ? 1 : 0);
		closure[41] = (byte)(isHidden ? 1 : 0);
		return (ForgeSchemaClosure*)closure;
	}

	internal static unsafe AccountDownloadResult* CreateAccountDownloadResult(string name)
	{
		byte* result = (byte*)@new(24ul);
		// Only the name at offset 8 is written; the 4-byte status at offset 0, which the other
		// overload sets, stays as allocated.
		UnwrapString(name, (AString*)(result + 8), null);
		return (AccountDownloadResult*)result;
	}

	internal static unsafe AccountDownloadResult* CreateAccountDownloadResult(ParameterDownloadStatusProxy status, string message)
	{
		// The status goes in as a 4-byte int at offset 0, and the message string at offset 8.
		byte* result = (byte*)@new(24ul);
		*(int*)result = (int)status;
		UnwrapString(message, (AString*)(result + 8), null);
		return (AccountDownloadResult*)result;
	}

	internal static unsafe SchemaDownloadResult* CreateSchemaDownloadResult(string schema)
	{
		byte* result = (byte*)@new(16ul);
		// Only the schema string at offset 8 is written; the status slot at offset 0 is not.
		UnwrapString(schema, (AString*)(result + 8), null);
		return (SchemaDownloadResult*)result;
	}

	internal static unsafe SchemaDownloadResult* CreateSchemaDownloadResult(ParameterDownloadStatusProxy status)
	{
		// Only the status at offset 0 is written; the schema slot at offset 8 is not.
		byte* result = (byte*)@new(16ul);
		*(int*)result = (int)status;
		return (SchemaDownloadResult*)result;
	}

	/// <summary>The result keeps its own copy of the options.</summary>
	internal static unsafe BindingsDownloadResult* CreateBindingsDownloadResult(ParameterDownloadOptionsProxy bindings)
	{
		byte* result = (byte*)@new(40ul);
		// bindings is dereferenced without a null test, so a null argument throws
		// NullReferenceException.
		ParameterDownloadOptions* options = bindings.getNativeObjectAsParameterDownloadOptions();
		// The destination list at offset 16 has to be sized first, because the copy that follows
		// writes into the storage ListElements returns for it.
		ListAssign(result + 16, ListCount(options), 8ul);
		// Copies count * 8 bytes, so 3 ids copy 24 bytes. The 2-byte value at offset 8 of the
		// options then goes to offset 24 of the result.
		Buffer.MemoryCopy(ListElements(options), ListElements(result + 16), ListCount(options) * 8, ListCount(options) * 8);
		*(short*)(result + 24) = *(short*)((byte*)options + 8);
		// The group type string at options + 16 is copied through a managed string into offset 32;
		// null characters give a null string rather than an empty one.
		char* groupType = NativeHost.Strings.Chars((byte*)options + 16);
		NativeHost.Strings.Assign(result + 32, (groupType == null) ? null : new string(groupType));
		return (BindingsDownloadResult*)result;
	}

	internal static unsafe BindingsDownloadResult* CreateBindingsDownloadResult(ParameterDownloadStatusProxy status, string message)
	{
		// Writes the status at offset 0 and the message at offset 8; this overload does not write
		// offsets 16 to 39.
		byte* result = (byte*)@new(40ul);
		*(int*)result = (int)status;
		UnwrapString(message, (AString*)(result + 8), null);
		return (BindingsDownloadResult*)result;
	}
}
