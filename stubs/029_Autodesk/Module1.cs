// Stand-in for the host program's native functions that part 029 calls and nothing declares.
using System;

internal unsafe partial class Module1
{
	// Heap, validation, proxy links, application and hospice.
	internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
	internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
	internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
	internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }
	internal static ReferenceableClass* GetReferenceableBase(ReferenceableClass* p) { return p; }
	internal static void CreateWeakProxyLink(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
	internal static ReferenceableClass* GetAssociatedObject(ProxyLink* link) { return (ReferenceableClass*)NativeHost.Links.Get(link); }
	internal static void DestroyWeakProxyLink(ProxyLink* link) { NativeHost.Links.Destroy(link, 0u); }
	internal static void* GetCurrentTls() { return NativeHost.Application.Current(); }
	internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
	internal static bool HasPendingWork() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
	internal static void* AllocateArray(ulong count, ulong size, void* hint) { return NativeHost.Heap.New(count * size); }
	internal static void FreeArray(void* p) { NativeHost.Heap.Delete(p); }
	internal static void memmove(void* to, void* from, ulong size) { Buffer.MemoryCopy(from, to, size, size); }

	// Hand an object to the discarded-objects hospice.
	internal static void DiscardTranslationUtility(DiscardedObjectsHospice* h, TranslationUtility* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardEntitlementExternalServiceUtils(DiscardedObjectsHospice* h, EntitlementExternalServiceUtils* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardFilteredWorksetIdIterator(DiscardedObjectsHospice* h, FilteredWorksetIdIterator* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardFilteredWorksetIterator(DiscardedObjectsHospice* h, FilteredWorksetIterator* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardFilteredWorksetCollector(DiscardedObjectsHospice* h, FilteredWorksetCollector* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardForgeSchemaClosure(DiscardedObjectsHospice* h, ForgeSchemaClosure* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardParameterSelectionResult(DiscardedObjectsHospice* h, ParameterSelectionResult* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardParameterDownloadOptions(DiscardedObjectsHospice* h, ParameterDownloadOptions* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardProjectParameterAccess(DiscardedObjectsHospice* h, ProjectParameterAccess* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void DiscardWorksetFilter(DiscardedObjectsHospice* h, WorksetFilter* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void RegisterAccountDownloadResultToDiscard(DiscardedObjectsHospice* h, AccountDownloadResult* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void RegisterBindingsDownloadResultToDiscard(DiscardedObjectsHospice* h, BindingsDownloadResult* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void RegisterSchemaDownloadResultToDiscard(DiscardedObjectsHospice* h, SchemaDownloadResult* p) { NativeHost.Hospice.Admit(h, p); }
	internal static void RegisterCloudProjectInfoToDiscard(DiscardedObjectsHospice* h, CloudProjectInfo* p) { NativeHost.Hospice.Admit(h, p); }

	// Native strings (AString: eight bytes, a pointer to NUL-terminated UTF-16).
	internal static char* GetAStringChars(AString* p) { return NativeHost.Strings.Chars(p); }
	internal static void DestroyAString(AString* p) { NativeHost.Strings.Destroy(p); }

	/// <summary>Writes fmt into h with each %s (or %ls) replaced by the next of the four arguments.</summary>
	internal static void FormatString(AString* h, char* fmt, ushort* n, ushort* p, ushort* r, ushort* s)
	{
		string format = new string(fmt);
		string[] args = { new string((char*)n), new string((char*)p), new string((char*)r), new string((char*)s) };
		System.Text.StringBuilder result = new System.Text.StringBuilder();
		int next = 0;
		for (int i = 0; i < format.Length; i++)
		{
			if (format[i] == '%' && next < args.Length && i + 1 < format.Length && (format[i + 1] == 's' || (format[i + 1] == 'l' && i + 2 < format.Length && format[i + 2] == 's')))
			{
				result.Append(args[next++]);
				i += format[i + 1] == 'l' ? 2 : 1;
			}
			else
			{
				result.Append(format[i]);
			}
		}
		NativeHost.Strings.Assign(h, result.ToString());
	}

	// Lists: the first eight bytes of a native list hold a block [count][elements inline].
	internal static byte* ListAssign(void* list, ulong count, ulong elementSize)
	{
		ulong* block = (ulong*)NativeHost.Heap.New(8ul + count * elementSize);
		block[0] = count;
		NativeHost.Heap.Delete(*(void**)list);
		*(void**)list = block;
		return (byte*)(block + 1);
	}
	internal static ulong ListCount(void* list) { ulong* block = *(ulong**)list; return block == null ? 0ul : block[0]; }
	internal static byte* ListElements(void* list) { ulong* block = *(ulong**)list; return block == null ? null : (byte*)(block + 1); }
	internal static void ListDestroy(void* list) { NativeHost.Heap.Delete(*(void**)list); *(void**)list = null; }

	// Element ranges of trivially destructible elements: nothing to destroy.
	internal static void DestroyRangeA(std.RangeFirstA* first, RangeLastA* last) { }
	internal static void DestroyRangeB(std.RangeFirstB* first, RangeLastB* last) { }
	internal static void DestroyRangeC(std.RangeFirstC* first, RangeLastC* last) { }
	internal static void DestroyWorksetElements(long first, long last) { }
	internal static void DestroySecondElements(long first, long last) { }
	internal static void DestroyFilterElements(long first, long last) { }
	internal static bool IsEndNode(crs.ChainWalker* h, crs.ChainNode* x) { return x == *(crs.ChainNode**)h; }
	internal static bool IsEndEntry(crs.EntryWalker* h, crs.EntryNode* x) { return x == *(crs.EntryNode**)h; }

	// Copy constructors of eight-byte handles: the copy refers to what the source refers to.
	internal static void CopyNativeValueHandle(NativeValueHandle* h, NativeValueHandle* other) { *(long*)h = *(long*)other; }
	internal static void CopyDefinitionHandle(DefinitionHandle* h, DefinitionHandle* other) { *(long*)h = *(long*)other; }
	internal static void CopyWorksetHandle(WorksetHandle* h, WorksetHandle* other) { *(long*)h = *(long*)other; }
	internal static void CopyNativeHandle(NativeHandle* h, NativeHandle* other) { *(long*)h = *(long*)other; }
	internal static void CopyNativeRefHandle(NativeRefHandle* h, NativeRefHandle* other) { *(long*)h = *(long*)other; }
	internal static void DestroyStorage(std.StdHandle* h) { *(long*)h = 0L; }
	internal static void DestroyStorage(NativeBlockStorage* h) { *(long*)h = 0L; }

	// Workset ids and kind filters. WorksetKindFilter: kind at 0 (int), inverted at 4 (byte).
	internal static int GetPartitionIdValue(PartitionId* p) { return *(int*)p; }
	internal static void ConstructWorksetKindFilter(WorksetKindFilter* p, int kind, bool inverted) { *(int*)p = kind; *((byte*)p + 4) = (byte)(inverted ? 1 : 0); }

	// ForgeTypeId: eight bytes holding its type id string.
	internal static void DestructForgeTypeId(ForgeTypeId* p) { NativeHost.Strings.Destroy(p); }
	internal static void FreeForgeTypeId(ForgeTypeId* p) { NativeHost.Heap.Delete(p, 8ul); }

	// ParameterDownloadOptions (24): categories list at 0, isInstance at 8, visible at 9, group type id at 16.
	internal static void ConstructParameterDownloadOptions(ParameterDownloadOptions* p, crs_impl.NativeElementIdSet* categories, bool isInstance, bool visible, ForgeTypeId* groupTypeId)
	{
		*(void**)p = *(void**)categories;
		*((byte*)p + 8) = (byte)(isInstance ? 1 : 0);
		*((byte*)p + 9) = (byte)(visible ? 1 : 0);
		NativeHost.Strings.Assign((byte*)p + 16, groupTypeId == null ? null : new string(NativeHost.Strings.Chars(groupTypeId)));
	}
	internal static void DestructParameterDownloadOptions(ParameterDownloadOptions* p) { ListDestroy(p); NativeHost.Strings.Destroy((byte*)p + 16); }

	// ParameterSelectionResult (16): list of closure pointers at 0.
	internal static void DestructParameterSelectionResult(ParameterSelectionResult* p) { ListDestroy(p); }

	// ForgeSchemaClosure (48): type id 0, schema 8, dependencies 16, bindings 24, group type id 32, isInstance 40, isHidden 41.
	internal static void DestructForgeSchemaClosure(ForgeSchemaClosure* p)
	{
		NativeHost.Strings.Destroy(p);
		NativeHost.Strings.Destroy((byte*)p + 8);
		DestroyStringList((byte*)p + 16, 2ul);
		DestroyStringList((byte*)p + 24, 1ul);
		NativeHost.Strings.Destroy((byte*)p + 32);
	}
	private static void DestroyStringList(void* list, ulong stringsPerElement)
	{
		byte* elements = ListElements(list);
		ulong strings = ListCount(list) * stringsPerElement;
		for (ulong i = 0; i < strings; i++)
		{
			NativeHost.Strings.Destroy(elements + i * 8);
		}
		ListDestroy(list);
	}

	// Download results: status at 0 (int), text at 8; bindings also hold their options inline at 16.
	internal static void DestructSchemaDownloadResult(SchemaDownloadResult* p) { NativeHost.Strings.Destroy((byte*)p + 8); }
	internal static void DestructAccountDownloadResult(AccountDownloadResult* p) { NativeHost.Strings.Destroy((byte*)p + 8); }
	internal static void DestructBindingsDownloadResult(BindingsDownloadResult* p) { NativeHost.Strings.Destroy((byte*)p + 8); DestructParameterDownloadOptions((ParameterDownloadOptions*)((byte*)p + 16)); }

	// Objects whose members this stand-in never allocates: nothing to destroy.
	internal static void DestructProjectParameterAccess(ProjectParameterAccess* p) { }
	internal static void DestructCloudHub(CloudHub* p) { }
	internal static void DestructCloudProject(CloudProject* p) { }
	internal static void DestructTranslationUtility(TranslationUtility* p) { }
	internal static void DestructEntitlementExternalServiceUtils(EntitlementExternalServiceUtils* p) { }
	internal static void DestructFilteredWorksetIdIterator(FilteredWorksetIdIterator* p) { }
	internal static void DestructFilteredWorksetIterator(FilteredWorksetIterator* p) { }
	internal static void DestructFilteredWorksetCollector(FilteredWorksetCollector* p) { }
	internal static void DestroyCloudProjectInfo(CloudProjectInfo* p) { }
	internal static void DestroyWorksetFilter(WorksetFilter* p) { }
}
