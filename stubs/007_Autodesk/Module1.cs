// Stand-in for the host program's native functions that part 007 calls and nothing declares.
internal unsafe partial class Module1
{
    /// <summary>Sized operator delete: frees the block, severing the proxy links to it.</summary>
    internal static unsafe void delete(void* p0, ulong p1) { NativeHost.Heap.Delete(p0, p1); }
    internal static unsafe void delete(void* p0, uint p1) { NativeHost.Heap.Delete(p0, p1); }
    internal static unsafe void delete(void* p0) { NativeHost.Heap.Delete(p0); }

    /// <summary>Hands an object a finalizer may not free to the discarded-objects hospice.</summary>
    internal static unsafe void addToHospice(void* p0, void* p1) { NativeHost.Hospice.Admit(p0, p1); }

    private static readonly System.Collections.Generic.Dictionary<string, nint> s_runtimeClasses = new System.Collections.Generic.Dictionary<string, nint>();

    /// <summary>One runtime-class record per class accessor, made on first use; objects of a class hold it in their first word.</summary>
    private static unsafe ARuntimeClass* RuntimeClassOf(string accessor)
    {
        lock (s_runtimeClasses)
        {
            if (!s_runtimeClasses.TryGetValue(accessor, out nint record))
            {
                record = (nint)NativeHost.Heap.New((ulong)sizeof(ARuntimeClass));
                s_runtimeClasses.Add(accessor, record);
            }
            return (ARuntimeClass*)record;
        }
    }

    internal static unsafe ARuntimeClass* SpotElevationRuntimeClass() { return RuntimeClassOf("qvw"); }
    internal static unsafe ARuntimeClass* Text3dElemRuntimeClass() { return RuntimeClassOf("qxs"); }
    internal static unsafe ARuntimeClass* EdgeRuntimeClass() { return RuntimeClassOf("qyu"); }
    internal static unsafe ARuntimeClass* GCurveRuntimeClass() { return RuntimeClassOf("qyv"); }
    internal static unsafe ARuntimeClass* CurveElemRuntimeClass() { return RuntimeClassOf("qyw"); }
    internal static unsafe ARuntimeClass* SketchPlaneRuntimeClass() { return RuntimeClassOf("qyx"); }
    internal static unsafe ARuntimeClass* rje(ARuntimeClass* p0) { return p0; }

    internal static void AfxThrowMemoryException() { throw new System.OutOfMemoryException(); }
    internal static void AfxThrowOleException(int p0) { throw new System.Runtime.InteropServices.COMException(null, p0); }
    internal static uint GetLastError() { return (uint)System.Runtime.InteropServices.Marshal.GetLastPInvokeError(); }

    private static readonly System.Collections.Generic.Dictionary<nint, object> s_criticalSections = new System.Collections.Generic.Dictionary<nint, object>();

    private static unsafe object CriticalSectionLock(_RTL_CRITICAL_SECTION* section)
    {
        lock (s_criticalSections)
        {
            if (!s_criticalSections.TryGetValue((nint)section, out object gate))
            {
                gate = new object();
                s_criticalSections.Add((nint)section, gate);
            }
            return gate;
        }
    }

    internal static unsafe int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2) { CriticalSectionLock(p0); return 1; }
    internal static unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0) { System.Threading.Monitor.Enter(CriticalSectionLock(p0)); }
    internal static unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0) { System.Threading.Monitor.Exit(CriticalSectionLock(p0)); }
    internal static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0) { lock (s_criticalSections) s_criticalSections.Remove((nint)p0); }

    internal static unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1)
    {
        return (char*)System.Runtime.InteropServices.Marshal.StringToBSTR(p0 == null ? new string('\0', (int)(p1 / 2)) : new string(p0, 0, (int)p1));
    }

    internal static unsafe uint SysStringByteLen(char* p0) { return p0 == null ? 0u : ((uint*)p0)[-1]; }

    internal static unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1) { System.Buffer.MemoryCopy(p1, p0, 24, 24); return 0; }

    /// <summary>Module start-up and shutdown of the native runtime: a managed process has none to run.</summary>
    internal static bool qrm() { return false; }
    internal static bool qrn() { return false; }
    internal static void qrq() { }
    internal static void qsh() { }
    internal static void qsw() { }
    internal static void mkr() { }
    internal static void mlk() { }
    internal static void _cexit() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }

    internal static unsafe void _atexit_m(delegate*<void> p0)
    {
        System.AppDomain.CurrentDomain.ProcessExit += (sender, e) => p0();
    }

    internal static long UnwrapAddress(long p0) { return p0; }

    internal static unsafe bool EqualsRecord056(Native.Record056* p0, Native.Record040* p1) { return *(void**)p0 == *(void**)p1; }
    internal static unsafe bool EqualsRecord058(Native.Record058* p0, Native.Record041* p1) { return *(void**)p0 == *(void**)p1; }
    internal static unsafe bool EqualsRecord063(Native.Record063* p0, Native.Record043* p1) { return *(void**)p0 == *(void**)p1; }

    internal static unsafe void memmove_s(void* p0, ulong p1, void* p2, ulong p3) { System.Buffer.MemoryCopy(p2, p0, p1, p3); }

    internal static unsafe void* @new(ulong p0)
    {
        return NativeHost.Heap.New(p0);
    }

    private static unsafe ATL.IAtlStringMgr* s_stringManager;

    /// <summary>The process's one string manager, made on first use.</summary>
    internal static unsafe ATL.IAtlStringMgr* AfxGetStringManager()
    {
        if (s_stringManager == null)
            s_stringManager = (ATL.IAtlStringMgr*)NativeHost.Heap.New((ulong)sizeof(ATL.IAtlStringMgr));
        return s_stringManager;
    }

    internal static unsafe void* AllocateAlignedBlock(ulong p0, ulong p1, long p2)
    {
        return (void*)NativeHost.Heap.New(p0 * p1);
    }

    internal static unsafe ImagePlacementOptions* ConstructImagePlacementOptions()
    {
        return (ImagePlacementOptions*)NativeHost.Heap.New((ulong)sizeof(ImagePlacementOptions));
    }

    internal static unsafe void* Decrement(NativeWeakPointer2* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void* Decrement(NativeScheduleFieldWeakPointer* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void* Decrement(NativeInitialIntensityWeakPointer* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void DeleteScheduleField(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void DestructLeader(Leader* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructLightFamily(LightFamily* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructLightGroup(LightGroupProxy* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructLightGroupManager(LightGroupManager* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructLightType(LightType* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructOrdinateDimSetting(OrdinateDimSetting* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructPointLocationOnCurve(PointLocationOnCurve* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructSchedulableField(SchedulableField* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructScheduleField(ScheduleField* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructScheduleFilter(ScheduleFilter* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void FreeBlock(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void* GetCurrentThreadData()
    {
        return NativeHost.Application.Current();
    }

    internal static unsafe void* GetProxyLinkObject(ProxyLink* p0)
    {
        return NativeHost.Links.Get((void*)p0);
    }

    internal static unsafe bool IsNonAPIThread()
    {
        return NativeHost.Runtime.MayFreeOnFinalizer();
    }

    internal static unsafe void ReleaseLeader(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void ReleaseOrdinateDimSetting(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void ReleasePointLocationOnCurve(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void ReleaseScheduleField(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void ReleaseScheduleFilter(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void ResetGetObjectMemoryLink(ScheduleField* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void __ExceptionPtrDestroy(std.exception_ptr* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ScheduleSchema* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ScheduleHeightsOnSheet* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ViewScheduleExportOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, DatasmithRevitExporterOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ImageTypeOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe ReferenceableClass* asReferenceableClass(ReferenceableClass* p0)
    {
        return p0;
    }

    internal static unsafe ViewScheduleExportOptions* createViewScheduleExportOptions()
    {
        return (ViewScheduleExportOptions*)NativeHost.Heap.New((ulong)sizeof(ViewScheduleExportOptions));
    }

    internal static unsafe void deallocate(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_DimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_ExternalDataManagerCommand(ExternalDataManagerCommand* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_ExternalDataManagerDataItem(ExternalDataManagerDataItem* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_ExternalDataManagerUtils(ExternalDataManagerUtils* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_Leader(Leader* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void delete_OrdinateDimSetting(OrdinateDimSetting* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void destroyDatasmithRevitExporterOptions(DatasmithRevitExporterOptions* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void destroyImageTypeOptions(ImageTypeOptions* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void destroyScheduleHeightsOnSheet(ScheduleHeightsOnSheet* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void destroyScheduleSchema(ScheduleSchema* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void destroyViewScheduleExportOptions(ViewScheduleExportOptions* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void* destroy_NativeWeakPointer(NativeWeakPointer* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void* getDiscardedObjectsHospice()
    {
        return NativeHost.Application.Current();
    }

    internal static unsafe void* getLinkedObject(ProxyLink* p0)
    {
        return NativeHost.Links.Get((void*)p0);
    }

    internal static unsafe void* getObject(ProxyLink* p0)
    {
        return NativeHost.Links.Get((void*)p0);
    }

    internal static unsafe void* get_mg_hospice()
    {
        return NativeHost.Application.Current();
    }

    internal static unsafe bool get_mg_hospiceUsable()
    {
        return NativeHost.Runtime.MayFreeOnFinalizer();
    }

    internal static unsafe void init(ProxyLink* p0, ReferenceableClass* p1)
    {
        NativeHost.Links.Create((void*)p0, (void*)p1);
    }

    internal static unsafe bool isProcessShuttingDown()
    {
        return System.Environment.HasShutdownStarted;
    }

    internal static unsafe void llx(gp* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void memmove(void* p0, void* p1, ulong p2)
    {
        System.Buffer.MemoryCopy(p1, p0, p2, p2);
    }

    internal static unsafe void mnr(ATL.bem* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void* mrs(ulong p0)
    {
        return NativeHost.Heap.New(p0);
    }

    internal static unsafe CustomFieldInformation* new_CustomFieldInformation()
    {
        return (CustomFieldInformation*)NativeHost.Heap.New((ulong)sizeof(CustomFieldInformation));
    }

    internal static unsafe CustomFieldNecessaryData* new_CustomFieldNecessaryData()
    {
        return (CustomFieldNecessaryData*)NativeHost.Heap.New((ulong)sizeof(CustomFieldNecessaryData));
    }

    internal static unsafe CustomFieldValue* new_CustomFieldValue()
    {
        return (CustomFieldValue*)NativeHost.Heap.New((ulong)sizeof(CustomFieldValue));
    }

    internal static unsafe CustomFieldGraphics* new_CustomFieldGraphics()
    {
        return (CustomFieldGraphics*)NativeHost.Heap.New((ulong)sizeof(CustomFieldGraphics));
    }

    internal static unsafe OrdinateDimSetting* new_OrdinateDimSetting()
    {
        return (OrdinateDimSetting*)NativeHost.Heap.New((ulong)sizeof(OrdinateDimSetting));
    }

    internal static unsafe ScheduleSortGroupField* ConstructScheduleSortGroupField()
    {
        return (ScheduleSortGroupField*)NativeHost.Heap.New((ulong)sizeof(ScheduleSortGroupField));
    }

    internal static unsafe void DestructNativeBlockHandle(NativeBlockHandle* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void releaseWeakReference(NativeLightGroupProxyWeakRef* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeLightGroupManagerWeakRef* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeLightTypeWeakRef* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeLightFamilyWeakRef* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeWeakRef* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void* releaseWeakReference(NativeOneRowWeakPointer* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void* releaseWeakReference(NativePropertiesWeakPointer* p0, uint p1)
    {
        return NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(CustomFieldDataWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(CurveByPointsUtilsWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(InitialColorWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(LightShapeWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeBoundaryValidationWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeValidateCurveLoopsWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeAreaBasedLoadBoundaryWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(NativeWeakPointer* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, AreaBasedLoadBoundaryLineDataAccessor* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ValidateCurveLoopsOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, CustomFieldData* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, CustomFieldInformation* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void onm(DiscardedObjectsHospice* p0, CustomFieldNecessaryData* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void onp(DiscardedObjectsHospice* p0, CustomFieldValue* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, CustomFieldOneRowData* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, CustomFieldGraphics* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void oob(DiscardedObjectsHospice* p0, ViewOrientation3D* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, LightFamily* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, LightGroupManager* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, LightGroupProxy* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, LightType* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, MultiReferenceAnnotationOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ScheduleFilter* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(DiscardedObjectsHospice* p0, ScheduleSortGroupField* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void DestructLanguageSupport(b.LanguageSupport* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }


    internal static unsafe void DestructFailureMessage(FailureMessage* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestroyProxyLink(ProxyLink* p0)
    {
        NativeHost.Links.Destroy((void*)p0, 0u);
    }

    internal static unsafe void DestructAString(AString* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructForgeTypeId(ForgeTypeId* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructGRepHolder(GRepHolder* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructFunctionId(FunctionId* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructResourceId(ResourceId* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructPlane(Plane* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void qyt(SketchPlane* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void qzh(SketchPlane* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessor* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructFolderItemInfo(FolderItemInfo* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCurveByPointsUtils(CurveByPointsUtils* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void rdq(CustomFieldData* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void rdr(CustomFieldData* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCustomFieldInformation(CustomFieldInformation* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCustomFieldNecessaryData(CustomFieldNecessaryData* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCustomFieldValue(CustomFieldValue* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCustomFieldOneRowData(CustomFieldOneRowData* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCustomFieldGraphics(CustomFieldGraphics* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructImageTypeOptions(ImageTypeOptions* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void releaseWeakReference(ScheduleSchemaWeakRecord* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(OpaqueWeakRecord* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(DatasmithExporterWeakRecord* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(ScheduleHeightsWeakRecord* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void releaseWeakReference(ImageTypeOptionsWeakRecord* p0, uint p1)
    {
        NativeHost.Links.Destroy((void*)p0, p1);
    }

    internal static unsafe void ReleaseScheduleSortGroupField(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void DestructScheduleHeightsOnSheet(ScheduleHeightsOnSheet* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructDatasmithRevitExporterOptions(DatasmithRevitExporterOptions* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructExternalDataManagerCommand(ExternalDataManagerCommand* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructExternalDataManagerDataItem(ExternalDataManagerDataItem* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructExternalDataManagerUtils(ExternalDataManagerUtils* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void rgo(LinkLoadResult* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructScheduleSortGroupField(ScheduleSortGroupField* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void safeDelete(void* p0)
    {
        NativeHost.Heap.Delete((void*)p0);
    }

    internal static unsafe void sdq(LinkLoadResult* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructCalculatedParamId(CalculatedParamId* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructBoundaryValidation(BoundaryValidation* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void DestructValidateCurveLoopsOptions(ValidateCurveLoopsOptions* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void validateManagedInstance(NativeLightGroupManagerWeakRef* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeLightGroupProxyWeakRef* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeValidateCurveLoopsWeakPointer* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeAreaBasedLoadBoundaryWeakPointer* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(void* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeLightTypeWeakRef* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeLightFamilyWeakRef* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateManagedInstance(NativeBoundaryValidationWeakPointer* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(LightGroupManager* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(LightGroupProxy* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(ValidateCurveLoopsOptions* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(AreaBasedLoadBoundaryLineDataAccessor* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(void* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(LightType* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(LightFamily* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void validateNativeInstance(BoundaryValidation* p0)
    {
        NativeHost.Heap.Validate((void*)p0);
    }

    internal static unsafe void* GetDiscardedObjectsHospice(void* p0)
    {
        return NativeHost.Application.Current();
    }

    internal static unsafe void Push(void* p0, ImagePlacementOptions* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void Push(void* p0, ProjectPosition* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void Push(void* p0, ScheduleField* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(void* p0, PlanViewRange* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, ExternalDataManagerDataItem* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, ExternalDataManagerCommand* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, ExternalDataManagerUtils* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, OrdinateDimSetting* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, DimensionEqualityLabelFormatting* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void discard(void* p0, Leader* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe DiscardedObjectsHospice* getHospicePtr(void* p0)
    {
        return (DiscardedObjectsHospice*)NativeHost.Hospice.Of((void*)p0);
    }

    internal static unsafe void init(ProxyLink* p0, void* p1)
    {
        NativeHost.Links.Create((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(void* p0, BoundaryValidation* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(void* p0, FolderItemInfo* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe void addToHospice(void* p0, CurveByPointsUtils* p1)
    {
        NativeHost.Hospice.Admit((void*)p0, (void*)p1);
    }

    internal static unsafe bool IsOfRuntimeClass(AObject* p0, void* p1)
    {
        return p0 != null && *(void**)p0 == p1;
    }

    internal static unsafe void* toObjectBaseHospice(void* p0)
    {
        return (void*)NativeHost.Hospice.Of((void*)p0);
    }


    internal static unsafe void Enter(void* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }

    internal static unsafe void Exit(void* p0)
    {
        // Destructor of a native object: it holds no member allocated here.
    }




    // ---- objects made by the stand-in: zeroed blocks; constructor arguments are their fields in order ----

    private static readonly System.Collections.Generic.Dictionary<nint, ulong> s_objectSizes = new System.Collections.Generic.Dictionary<nint, ulong>();

    /// <summary>A zeroed block big enough for the declared type and for <paramref name="fields"/> eight-byte fields.</summary>
    internal static unsafe void* NewNativeObject(ulong size, int fields)
    {
        ulong blockSize = System.Math.Max(size, (ulong)fields * 8ul);
        void* block = NativeHost.Heap.New(blockSize);
        lock (s_objectSizes) s_objectSizes[(nint)block] = blockSize;
        return block;
    }

    /// <summary>Copy constructor: a new block with the source's bytes.</summary>
    internal static unsafe void* CopyNativeObject(void* source, ulong size)
    {
        if (source == null)
            return null;
        lock (s_objectSizes)
            if (s_objectSizes.TryGetValue((nint)source, out ulong made)) size = made;
        void* copy = NewNativeObject(size, 0);
        System.Buffer.MemoryCopy(source, copy, size, size);
        return copy;
    }

    private static unsafe void* Fields(ulong size, params double[] values)
    {
        double* block = (double*)NewNativeObject(size, values.Length);
        for (int i = 0; i < values.Length; i++) block[i] = values[i];
        return block;
    }

    internal static unsafe void* ConstructBasicLossFactor() { return Fields((ulong)sizeof(BasicLossFactor)); }
    internal static unsafe void* ConstructBasicLossFactor(double p0) { return Fields((ulong)sizeof(BasicLossFactor), p0); }
    internal static unsafe void* ConstructCircleLightShape() { return Fields((ulong)sizeof(CircleLightShape)); }
    internal static unsafe void* ConstructCircleLightShape(double p0) { return Fields((ulong)sizeof(CircleLightShape), p0); }
    internal static unsafe void* ConstructLineLightShape() { return Fields((ulong)sizeof(LineLightShape)); }
    internal static unsafe void* ConstructLineLightShape(double p0) { return Fields((ulong)sizeof(LineLightShape), p0); }
    internal static unsafe void* ConstructPointLightShape() { return Fields((ulong)sizeof(PointLightShape)); }
    internal static unsafe void* ConstructRectangleLightShape() { return Fields((ulong)sizeof(RectangleLightShape)); }
    internal static unsafe void* ConstructRectangleLightShape(double p0, double p1) { return Fields((ulong)sizeof(RectangleLightShape), p0, p1); }
    internal static unsafe void* ConstructSphericalLightDistribution() { return Fields((ulong)sizeof(SphericalLightDistribution)); }
    internal static unsafe void* ConstructSpotLightDistribution() { return Fields((ulong)sizeof(SpotLightDistribution)); }
    internal static unsafe void* ConstructSpotLightDistribution(double p0, double p1, double p2) { return Fields((ulong)sizeof(SpotLightDistribution), p0, p1, p2); }
    internal static unsafe void* ConstructCustomInitialColor(double p0) { return Fields((ulong)sizeof(CustomInitialColor), p0); }
    internal static unsafe void* ConstructInitialWattageIntensity(double p0, double p1) { return Fields((ulong)sizeof(InitialWattageIntensity), p0, p1); }
    internal static unsafe void* ConstructHemisphericalLightDistribution() { return Fields((ulong)sizeof(HemisphericalLightDistribution)); }
    internal static unsafe void* ConstructInitialFluxIntensity(double p0) { return Fields((ulong)sizeof(InitialFluxIntensity), p0); }
    internal static unsafe void* ConstructInitialIlluminanceIntensity(double p0, double p1) { return Fields((ulong)sizeof(InitialIlluminanceIntensity), p0, p1); }
    internal static unsafe void* ConstructInitialLuminousIntensity(double p0) { return Fields((ulong)sizeof(InitialLuminousIntensity), p0); }
    internal static unsafe ProjectPosition* ConstructProjectPosition(double p0, double p1, double p2, double p3) { return (ProjectPosition*)Fields((ulong)sizeof(ProjectPosition), p0, p1, p2, p3); }

    internal static unsafe ExternalDataManagerDataItem* new_ExternalDataManagerDataItem(long p0)
    {
        long* item = (long*)NewNativeObject((ulong)sizeof(ExternalDataManagerDataItem), 1);
        *item = p0;
        return (ExternalDataManagerDataItem*)item;
    }

    // ---- strings ----

    internal static unsafe void AssignNativeString(AString* p0, char* p1) { NativeHost.Strings.Assign(p0, p1 == null ? null : new string(p1)); }

    /// <summary>Writes the format into the string with each "%s" replaced by the next argument.</summary>
    internal static unsafe void FormatNativeStringCore(AString* p0, char* p1, ushort* p2, ushort* p3, ushort* p4, ushort* p5)
    {
        string format = new string(p1);
        ushort*[] arguments = { p2, p3, p4, p5 };
        var text = new System.Text.StringBuilder();
        int next = 0;
        for (int i = 0; i < format.Length; i++)
        {
            if (format[i] == '%' && i + 1 < format.Length && format[i + 1] == 's' && next < arguments.Length)
            {
                text.Append(arguments[next] == null ? "" : new string((char*)arguments[next]));
                next++;
                i++;
            }
            else
                text.Append(format[i]);
        }
        NativeHost.Strings.Assign(p0, text.ToString());
    }

    // ---- per-object state the stand-in keeps beside a native object ----

    private static readonly System.Collections.Generic.Dictionary<(nint, string), nint> s_sideState = new System.Collections.Generic.Dictionary<(nint, string), nint>();

    private static unsafe void* SideState(void* owner, string what, ulong size)
    {
        lock (s_sideState)
        {
            if (!s_sideState.TryGetValue(((nint)owner, what), out nint state))
            {
                state = (nint)NativeHost.Heap.New(size);
                s_sideState.Add(((nint)owner, what), state);
            }
            return (void*)state;
        }
    }

    /// <summary>The model text's insertion point (three doubles after its class word), moved with its element.</summary>
    internal static unsafe void* GetText3dElemPosition(Text3dElem* p0) { return (byte*)p0 + 8; }

    /// <summary>Stores one text field of a dimension segment.</summary>
    internal static unsafe void SetDimensionSegmentText(Dimension* dimension, int segmentIndex, int field, char* text)
    {
        NativeHost.Strings.Assign(SideState(dimension, "segment " + segmentIndex + " field " + field, 8ul), text == null ? null : new string(text));
    }

    /// <summary>Whether the dimension's text position can be moved: a flag kept with the dimension.</summary>
    internal static unsafe bool IsDimensionTextPositionAdjustable(Dimension* p0) { return *(bool*)SideState(p0, "text position adjustable", 8ul); }

    // ---- standard-library pieces ----

    internal static unsafe void ReleaseNodeBuffer(std.NodeEntry* p0, NodeEntryData* p1) { NativeHost.Heap.Delete(p1); }
    internal static unsafe void ReleaseNodeBufferAlt(std.NodeEntryAlt* p0, NodeEntryDataAlt* p1) { NativeHost.Heap.Delete(p1); }
    internal static unsafe void ReleaseSharedBufferA(std.SharedBufferBaseA* p0, SharedBufferControlA* p1) { NativeHost.Heap.Delete(p1); }
    internal static unsafe void ReleaseSharedBufferB(std.SharedBufferBaseB* p0, SharedBufferControlB* p1) { NativeHost.Heap.Delete(p1); }

    /// <summary>Array construction: each element constructed in turn; on a throw the built ones are destroyed.</summary>
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, ulong count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
    {
        ulong built = 0;
        try
        {
            for (; built < count; built++) constructor((byte*)ptr + built * size);
        }
        catch
        {
            while (built > 0) destructor((byte*)ptr + --built * size);
            throw;
        }
    }

    /// <summary>Array destruction, last element first.</summary>
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        while (count > 0) destructor((byte*)ptr + --count * size);
    }

    /// <summary>Handle copy: the target takes the source's word.</summary>
    internal static unsafe void CopyHandle(gp* p0, gp* p1) { *(long*)p0 = *(long*)p1; }
    internal static unsafe void CopyHandle(LinkedHandle* p0, LinkedHandle* p1) { *(long*)p0 = *(long*)p1; }

    /// <summary>A list of element ids: a node is next, previous, then the id.</summary>
    internal static unsafe long NewElementIdListHead(ld* p0)
    {
        long* head = (long*)NativeHost.Heap.New(24ul);
        head[0] = (long)head;
        head[1] = (long)head;
        return (long)head;
    }

    internal static unsafe std.lo* InsertElementIdNode(ld* p0, std.lo* p1, ElementId* p2)
    {
        long* node = (long*)NativeHost.Heap.New(24ul);
        long* next = (long*)p1;
        long* prev = (long*)next[1];
        node[0] = (long)next;
        node[1] = (long)prev;
        node[2] = *(long*)p2;
        prev[0] = (long)node;
        next[1] = (long)node;
        return (std.lo*)node;
    }

    /// <summary>A tree node: its key and value are moved in after the links.</summary>
    internal static unsafe void ConstructTreeNodeValue(avh* p0, std.avn* p1, std.piecewise_construct_t* p2, std.avm* p3, NativeMoveHandle* p4)
    {
        long* node = (long*)p1;
        node[4] = *(long*)p3;
        node[5] = *(long*)p4;
        *(long*)p4 = 0;
    }

    internal static unsafe void FreeHeldTreeNode(std.avf* p0, avh* p1) { NativeHost.Heap.Delete(*(void**)p0); *(void**)p0 = null; }
    internal static unsafe long TreeNodeMaxSize(avh* p0) { return long.MaxValue / 48; }

    // ---- module state of the native runtime ----

    internal enum __scrt_native_startup_state
    {
        uninitialized,
        initializing,
        initialized
    }

    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    internal static int lhp;
    internal static int lhx;
    internal static int lhy;
    internal static bool lhu;
    internal static bool lhw;
    internal static bool lhz;
    internal static bool lia;
    internal static bool lic;
    internal static b.Progress lib;
    internal static b.Progress lhr;
    internal static b.Progress lid;
    internal static b.Progress lht;
    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* lkm;
    internal static ulong __exit_list_size;

    /// <summary>The module's exit handler: the native runtime here has nothing to tear down.</summary>
    internal static void OnModuleExit() { }

    [System.ThreadStatic]
    private static object s_threadValue;

    /// <summary>Thread-local slot of the runtime.</summary>
    internal static void StoreThreadValue(object p0) { s_threadValue = p0; }
    internal static object LoadThreadValue() { return s_threadValue; }

    // ---- elements: documents, positions, parameters and connectors ----

    internal static unsafe void* GetElementById(ADocument* document, ElementId* id) { return NativeHost.Elements.Find(document, *(long*)id); }

    /// <summary>Moves the element's position (three doubles after its class word) by the translation; false when the document has no such element.</summary>
    internal static unsafe bool MoveElement(ADocument* document, ElementId* id, XYZUtils.XYZ* translation)
    {
        void* element = NativeHost.Elements.Find(document, *(long*)id);
        if (element == null)
            return false;
        double* position = (double*)((byte*)element + 8);
        double* by = (double*)translation;
        for (int i = 0; i < 3; i++) position[i] += by[i];
        return true;
    }

    /// <summary>The element's parameter of this kind: null until one is set.</summary>
    internal static unsafe Parameter* GetElementParameter(Element* element, int parameterId)
    {
        lock (s_sideState)
            return s_sideState.TryGetValue(((nint)element, "parameter " + parameterId), out nint parameter) ? (Parameter*)parameter : null;
    }

    internal static unsafe void SetElementParameterDouble(Element* element, int parameterId, double value) { *(double*)SideState(element, "parameter " + parameterId, 8ul) = value; }

    internal static unsafe double GetParameterDouble(Parameter* parameter) { return *(double*)parameter; }

    internal static unsafe int GetConnectorShape(ConnectorElem* connector) { return *(int*)SideState(connector, "shape", 8ul); }

    internal static unsafe void SetConnectorShape(ConnectorElem* connector, int shape) { *(int*)SideState(connector, "shape", 8ul) = shape; }

    internal static unsafe Trf* GetConnectorCoordinateSystem(ConnectorElem* connector) { return (Trf*)SideState(connector, "coordinate system", (ulong)sizeof(Trf)); }
}
