// Stand-in for the host program's native functions that part 031 calls and nothing declares.
internal static unsafe partial class Module1 {
    internal static void* @new(ulong size) { return NativeHost.Heap.New(size); }
    internal static void delete(void* p, ulong size) { NativeHost.Heap.Delete(p, size); }
    internal static void validateManagedInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static void validateNativeInstance(void* p) { NativeHost.Heap.Validate(p); }
    internal static ReferenceableClass* AsReferenceableClass(ReferenceableClass* p) { return p; }
    internal static void SetProxyReference(ProxyLink* link, ReferenceableClass* target) { NativeHost.Links.Create(link, target); }
    internal static ReferenceableClass* GetReferenceableFromProxy(ProxyLink* link) { return (ReferenceableClass*)NativeHost.Links.Get(link); }
    internal static void* GetRevitApplicationInstance() { return NativeHost.Application.Current(); }
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application) { return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application); }
    internal static bool MayFreeOnFinalizer() { return NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static UISaveAsOptions* CreateUISaveAsOptions() { return (UISaveAsOptions*)NativeHost.Heap.New(1ul); }

    // Destructors: these objects hold no members allocated here, so there is nothing to destroy.
    internal static void ReleaseMacroManagerData(MacroManagerUIData* p) { }
    internal static void ReleaseMacroManagerUI(MacroManagerUI* p) { }
    internal static void ReleaseModScope(ModScope* p) { }
    internal static void ReleasePlugInManagerData(PlugInManagerUIData* p) { }
    internal static void ReleasePlugInManagerUI(PlugInManagerUI* p) { }
    internal static void ReleaseUIView(UIView* p) { }
    internal static void ReleaseViewSheetSetUIData(ViewSheetSetUIData* p) { }
    internal static void ReleaseExternalServiceUIData(IFCExternalServiceUIData* p) { }
    internal static void ResetFedRampSupport(FedRampSupportService* p) { }
    internal static void ResetPlacingArgs(FamilyInstancePlacingArgs* p) { }
    internal static void ResetRevisionsOnSheetData(RevisionsOnSheetUIServiceData* p) { }
    internal static void ResetSelectionUIOptions(SelectionUIOptions* p) { }
    internal static void ResetSiteLinkerUIData(SiteLinkerUIData* p) { }
    internal static void ResetThinLinesOptions(ThinLinesOptions* p) { }
    // Hand an object to the discarded-objects hospice.
    internal static void DiscardMacroManagerUI(DiscardedObjectsHospice* hospice, MacroManagerUI* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardMacroManagerUIData(DiscardedObjectsHospice* hospice, MacroManagerUIData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardModScope(DiscardedObjectsHospice* hospice, ModScope* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardPlugInManagerUI(DiscardedObjectsHospice* hospice, PlugInManagerUI* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardPlugInManagerUIData(DiscardedObjectsHospice* hospice, PlugInManagerUIData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardRevisionsOnSheetUIServiceData(DiscardedObjectsHospice* hospice, RevisionsOnSheetUIServiceData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardSelectionUIOptions(DiscardedObjectsHospice* hospice, SelectionUIOptions* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardSiteLinkerUIData(DiscardedObjectsHospice* hospice, SiteLinkerUIData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardThinLinesOptions(DiscardedObjectsHospice* hospice, ThinLinesOptions* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardUISaveAsOptions(DiscardedObjectsHospice* hospice, UISaveAsOptions* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardUIView(DiscardedObjectsHospice* hospice, UIView* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardViewSheetSetUIData(DiscardedObjectsHospice* hospice, ViewSheetSetUIData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardFedRampSupportService(DiscardedObjectsHospice* hospice, FedRampSupportService* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardIFCExternalServiceUIData(DiscardedObjectsHospice* hospice, IFCExternalServiceUIData* p) { NativeHost.Hospice.Admit(hospice, p); }
    internal static void DiscardFamilyInstancePlacingArgs(DiscardedObjectsHospice* hospice, FamilyInstancePlacingArgs* p) { NativeHost.Hospice.Admit(hospice, p); }
    // Deleting destructors of the weak link records.
    internal static void* DeleteModScopeNative(ModScopeNative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DeletePlugInManagerUINative(PlugInManagerUINative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteSelectionUIOptionsNative(SelectionUIOptionsNative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteThinLinesOptionsNative(ThinLinesOptionsNative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteUIViewNative(UIViewNative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DeleteViewSheetSetUINative(ViewSheetSetUINative* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyMacroManagerUIWeakPointer(NativeMacroManagerUIWeakPointer* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyPlugInManagerUIWeakPointer(NativePlugInManagerUIWeakPointer* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyRevisionsOnSheetUIWeakPointer(NativeRevisionsOnSheetUIWeakPointer* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroySiteLinkerUIWeakPointer(NativeSiteLinkerUIWeakPointer* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyViewSheetSetUIWeakPointer(NativeViewSheetSetUIWeakPointer* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyFedRampSupportWeakPtr(FedRampSupportWeakPtr* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyIfcExternalServiceUIWeakPtr(IfcExternalServiceUIWeakPtr* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void* DestroyMacroManagerUIWeakPtr(MacroManagerUIWeakPtr* link, uint flags) { return NativeHost.Links.Destroy(link, flags); }
    internal static void ReleaseAString(AString* p) { NativeHost.Strings.Destroy(p); }
    internal static void ReleaseResourceId(ResourceId* p) { *(long*)p = 0L; *((long*)p + 1) = 0L; }
    /// <summary>
    /// Destroying an exception_ptr here only zeroes its two 64-bit words, unlike the C++ runtime,
    /// which also drops its reference to the exception object the pointer holds.
    /// </summary>
    internal static void __ExceptionPtrDestroy(std.exception_ptr* p) { *(long*)p = 0L; *((long*)p + 1) = 0L; }
}
