// Stand-in for the host program's native functions that part 033 calls and nothing declares.
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
    /// <summary>
    /// Frees a0 itself as a NativeHost heap block. The CRT function instead releases the exception
    /// object that the exception_ptr at a0 refers to, and leaves the storage at a0 in place.
    /// </summary>
    internal static void __ExceptionPtrDestroy(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void _app_exit_callback() {  }
    /// <summary>
    /// Does nothing. The CRT's _cexit runs the registered atexit and _onexit functions and flushes
    /// streams, without ending the process.
    /// </summary>
    internal static void _cexit() {  }
    internal static void _exit_callback() {  }
    /// <summary>
    /// Returns null, where MFC returns its string manager object.
    /// </summary>
    internal static global::ATL.IAtlStringMgr* AfxGetStringManager() { return null; }
    /// <summary>
    /// MFC throws a CMemoryException; this stub raises the managed OutOfMemoryException.
    /// </summary>
    internal static void AfxThrowMemoryException() { throw new System.OutOfMemoryException(); }
    /// <summary>
    /// MFC throws a COleException holding the status code. This stub throws a COMException whose
    /// HResult is a0 and whose message is the default one.
    /// </summary>
    internal static void AfxThrowOleException(int a0) { throw new COMException(null, a0); }
    internal static void* AllocateAligned(ulong a0, ulong a1, void* a2) { return global::NativeHost.Heap.New(a0 * a1); }
    internal static void* AllocateLargeBlock(ulong a0) { return global::NativeHost.Heap.New(a0); }
    internal static void CleanupDefaultDomain() {  }
    internal static void ConstructClassNodeCore(global::NodeAllocator* a0, global::std.ClassNodeSlot* a1, global::std.piecewise_construct_t* a2, global::std.ClassPtrTuple* a3, global::std.EmptyPlaceholder* a4) {  }
    internal static void ConvertBeamSectionToNative(global::Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase a0, global::IExtElemChangeBeamSection** a1, global::ManagedProxyToNativeParameter a2)
    {
        // A native wrapper gives the object it wraps; a managed implementation goes over in a block holding it.
        if (a0 == null) { if (NullProxyAllowed(a2, "Module1::ConvertBeamSectionToNative")) *a1 = null; return; }
        *a1 = a0 is global::Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionNativeWrapper w ? w.getNativeObjectAsIExtElemChangeBeamSection() : (global::IExtElemChangeBeamSection*)ManagedObjectBlock(a0);
    }
    internal static void ConvertConnectionsProviderToNative(global::Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBase a0, global::IStructuralConnectionsProvider** a1, global::ManagedProxyToNativeParameter a2)
    {
        if (a0 == null) { if (NullProxyAllowed(a2, "Module1::ConvertConnectionsProviderToNative")) *a1 = null; return; }
        *a1 = a0 is global::Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderNativeWrapper w ? w.getNativeObjectAsIStructuralConnectionsProvider() : (global::IStructuralConnectionsProvider*)ManagedObjectBlock(a0);
    }
    internal static void CopyNativeHandleEight(global::NativeHandleEight* a0, global::NativeHandleEight* a1) {  }
    internal static long CreateListHead(global::NodeRef* a0) { return default; }
    internal static long CreateRangeHead(global::NodeAllocator* a0) { return default; }
    internal static void DeleteConnectionInputPoint(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void DeleteConnectionInputPoint(long a0) { global::NativeHost.Heap.Delete((void*)a0); }
    /// <summary>
    /// Does nothing, and the Enter and Leave calls here do nothing either. The Win32 call releases
    /// the resources the section holds.
    /// </summary>
    internal static void DeleteCriticalSection(global::_RTL_CRITICAL_SECTION* a0) {  }
    internal static void deleteObject(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void DestroyConnectionInputPointInfo(global::ConnectionInputPointInfo* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyConnectionTypeChangedServiceData(global::ConnectionTypeChangedServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyExtElemChangeBeamSectionRegistry(global::ExtElemChangeBeamSectionRegistry* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyFramingProfileServiceData(global::FramingProfileServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyHoleDefinitionServiceData(global::HoleDefinitionServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyLink(global::std.LinkStorage* a0, global::LinkRef* a1) { /* owns no member blocks of its own */ }
    internal static void DestroyNode(global::std.NodeLink* a0, global::NodeRef* a1) { /* owns no member blocks of its own */ }
    internal static void DestroyRangeCore(global::std.RangeBase* a0, global::NodeAllocator* a1) { /* owns no member blocks of its own */ }
    internal static void DestroyReleasableHandle(global::ReleasableHandle* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyReleasableHandleTwo(global::ReleasableHandleTwo* a0) { /* owns no member blocks of its own */ }
    internal static void DestroySteelElementCell(global::SteelElementCell* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyStructuralConnectionsProviderData(global::StructuralConnectionsProviderData* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyStructuralConnectionsProviderRegistry(global::StructuralConnectionsProviderRegistry* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyStructuralElementDefinitionData(global::StructuralElementDefinitionData* a0) { /* owns no member blocks of its own */ }
    internal static void DestroyStructuralSectionsServiceData(global::StructuralSectionsServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructCodeCheckingServiceData(global::CodeCheckingParameterServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructConnectionInputPointInfo(global::ConnectionInputPointInfo* a0) { /* owns no member blocks of its own */ }
    internal static void DestructConnectionTypeChangedServiceData(global::ConnectionTypeChangedServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructDoubleParameterValue(global::DoubleParameterValue* a0) { /* owns no member blocks of its own */ }
    internal static void DestructExtElemChangeBeamSectionRegistry(global::ExtElemChangeBeamSectionRegistry* a0) { /* owns no member blocks of its own */ }
    internal static void DestructFailureMessage(global::FailureMessage* a0) { /* owns no member blocks of its own */ }
    internal static void DestructFramingProfileServiceData(global::FramingProfileServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructHoleDefinitionServiceData(global::HoleDefinitionServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructPick(global::Pick* a0) { /* owns no member blocks of its own */ }
    internal static void DestructPlane(global::Plane* a0) { /* owns no member blocks of its own */ }
    internal static void DestructSpecialParameterValue(global::SpecialParameterValue* a0) { /* owns no member blocks of its own */ }
    internal static void DestructStructuralConnectionMatchType(global::StructuralConnectionMatchType* a0) { /* owns no member blocks of its own */ }
    internal static void DestructStructuralElementDefinitionData(global::StructuralElementDefinitionData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructStructuralSectionsServiceData(global::StructuralSectionsServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructSubelement(global::Subelement* a0) { /* owns no member blocks of its own */ }
    internal static void DiscardConnectionInputPoint(void* a0, global::ConnectionInputPoint* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardConnectionInputPointInfo(global::DiscardedObjectsHospice* a0, global::ConnectionInputPointInfo* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardConnectionTypeChangedServiceData(global::DiscardedObjectsHospice* a0, global::ConnectionTypeChangedServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardExtElemChangeBeamSectionRegistry(global::DiscardedObjectsHospice* a0, global::ExtElemChangeBeamSectionRegistry* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardFramingProfileServiceData(global::DiscardedObjectsHospice* a0, global::FramingProfileServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardHoleDefinitionServiceData(global::DiscardedObjectsHospice* a0, global::HoleDefinitionServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    /// <summary>
    /// Returns at once without taking any lock, so threads are never kept apart. The Win32 call
    /// blocks until the calling thread owns the section, and lets the owner enter again
    /// recursively.
    /// </summary>
    internal static void EnterCriticalSection(global::_RTL_CRITICAL_SECTION* a0) {  }
    internal static void FormatAString(global::AString* a0, char* a1, ushort* a2, ushort* a3, ushort* a4, ushort* a5)
    {
        // Writes the format with each %s (or %ls) replaced by the next of the four arguments.
        string format = new string(a1);
        string[] args = { new string((char*)a2), new string((char*)a3), new string((char*)a4), new string((char*)a5) };
        System.Text.StringBuilder result = new System.Text.StringBuilder();
        int next = 0;
        for (int i = 0; i < format.Length; i++)
        {
            int skip = next == args.Length ? 0 : string.CompareOrdinal(format, i, "%s", 0, 2) == 0 ? 1 : string.CompareOrdinal(format, i, "%ls", 0, 3) == 0 ? 2 : 0;
            if (skip == 0) result.Append(format[i]); else { result.Append(args[next++]); i += skip; }
        }
        global::NativeHost.Strings.Assign(a0, result.ToString());
    }
    internal static void FreeConnectionInputPointInfo(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void FreeDoubleParameterValue(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void FreePick(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void FreeSpecialParameterValue(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static global::ARuntimeClass* GetBaseClassCore(global::ARuntimeClass* a0) { return null; }
    internal static global::DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* a0) { return (global::DiscardedObjectsHospice*)global::NativeHost.Hospice.Of(a0); }
    internal static void* GetDiscardedObjectsList() { return global::NativeHost.Application.Current(); }
    internal static void* GetHospiceProvider() { return global::NativeHost.Application.Current(); }
    /// <summary>
    /// Always 0. The Win32 GetLastError returns the calling thread's last-error code.
    /// </summary>
    internal static uint GetLastError() { return default; }
    internal static void* GetLinkedObject(global::ProxyLink* a0) { return global::NativeHost.Links.Get(a0); }
    internal static void* GetProxyLinkTarget(global::ProxyLink* a0) { return global::NativeHost.Links.Get(a0); }
    internal static global::ReferenceableClass* GetReferenceableClass(global::ReferenceableClass* a0) { return a0; }
    internal static void GiveAwaySteelElementCell(global::DiscardedObjectsHospice* a0, global::SteelElementCell* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void GiveAwayStructuralConnectionsProviderData(global::DiscardedObjectsHospice* a0, global::StructuralConnectionsProviderData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void GiveAwayStructuralConnectionsProviderRegistry(global::DiscardedObjectsHospice* a0, global::StructuralConnectionsProviderRegistry* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void GiveAwayStructuralElementDefinitionData(global::DiscardedObjectsHospice* a0, global::StructuralElementDefinitionData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void GiveAwayStructuralSectionsServiceData(global::DiscardedObjectsHospice* a0, global::StructuralSectionsServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void CreateAcceptImportedElementsFromNative(global::AcceptImportedElements* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy(a0, false); }
    internal static void CreateDocumentFromNative(global::ADocument* a0, ref global::Autodesk.Revit.Proxy.DB.DocumentProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.DocumentProxy(a0, false); }
    internal static void CreateConnectorManagerFromNative(global::ConnectorManager* a0, ref global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy(a0, false); }
    internal static void CreateCurveFromNative(global::GCurve* a0, ref global::Autodesk.Revit.Proxy.DB.CurveProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.CurveProxy(a0, false); }
    internal static void CreateBeamSystemFromNative(global::JoistSystem* a0, ref global::Autodesk.Revit.Proxy.DB.BeamSystemProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.BeamSystemProxy(a0, false); }
    internal static void CreateSpanDirectionSymbolFromNative(global::SpanDirectionSymbol* a0, ref global::Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy(a0, false); }
    internal static void CreateStructuralConnectionHandlerFromNative(global::StructuralConnectionHandler* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy(a0, false); }
    internal static void CreateSteelElementPropertiesFromNative(global::SteelElementCell* a0, ref global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy(a0, false); }
    internal static void CreateSteelProxyElementFromNative(global::SteelProxyElement* a0, ref global::Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy(a0, false); }
    internal static void CreateStructuralConnectionApprovalTypeFromNative(global::StructuralConnectionApprovalType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy(a0, false); }
    internal static void CreateStructuralConnectionHandlerTypeFromNative(global::StructuralConnectionHandlerType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy(a0, false); }
    internal static void CreateStructuralConnectionSettingsFromNative(global::StructuralConnectionSettings* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy(a0, false); }
    internal static void CreateStructuralConnectionTypeFromNative(global::StructuralConnectionType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy(a0, false); }
    internal static void* CreateStructuralSectionGeneralI(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a12) { double* p = (double*)global::NativeHost.Heap.New(96);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; return p; }
    internal static void* CreateStructuralSectionGeneralU(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a12) { double* p = (double*)global::NativeHost.Heap.New(96);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; return p; }
    internal static void* CreateStructuralSectionGeneralC(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a8) { double* p = (double*)global::NativeHost.Heap.New(64);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; return p; }
    internal static void* CreateStructuralSectionGeneralCEx(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a9) { double* p = (double*)global::NativeHost.Heap.New(72);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; return p; }
    internal static void* CreateStructuralSectionGeneralLZ(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a9) { double* p = (double*)global::NativeHost.Heap.New(72);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; return p; }
    internal static void* CreateStructuralSectionGeneralT(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a15) { double* p = (double*)global::NativeHost.Heap.New(120);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; return p; }
    internal static void* CreateStructuralSectionGeneralLA(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a8) { double* p = (double*)global::NativeHost.Heap.New(64);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; return p; }
    internal static void* CreateStructuralSectionGeneralW(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a9) { double* p = (double*)global::NativeHost.Heap.New(72);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; return p; }
    internal static void* CreateStructuralSectionGeneralH(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a8) { double* p = (double*)global::NativeHost.Heap.New(64);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; return p; }
    internal static void* CreateStructuralSectionGeneralS(double a0, double a1, double a2, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a3) { double* p = (double*)global::NativeHost.Heap.New(24);p[0] = a0; p[1] = a1; p[2] = a2; return p; }
    internal static void* CreateStructuralSectionGeneralR(double a0, double a1, double a2, double a3, double a4, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a5) { double* p = (double*)global::NativeHost.Heap.New(40);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; return p; }
    internal static void* CreateStructuralSectionGeneralF(double a0, double a1, double a2, double a3, global::Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy a4) { double* p = (double*)global::NativeHost.Heap.New(32);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; return p; }
    internal static void* CreateStructuralSectionPipeStandard(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19) { double* p = (double*)global::NativeHost.Heap.New(160);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; return p; }
    internal static void* CreateStructuralSectionRectangleParameterized(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18) { double* p = (double*)global::NativeHost.Heap.New(152);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; return p; }
    internal static void* CreateStructuralSectionIParallelFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26) { double* p = (double*)global::NativeHost.Heap.New(216);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; return p; }
    internal static void* CreateStructuralSectionISplitParallelFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26) { double* p = (double*)global::NativeHost.Heap.New(216);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; return p; }
    internal static void* CreateStructuralSectionISlopedFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28) { double* p = (double*)global::NativeHost.Heap.New(232);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; return p; }
    internal static void* CreateStructuralSectionCParallelFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26) { double* p = (double*)global::NativeHost.Heap.New(216);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; return p; }
    internal static void* CreateStructuralSectionCSlopedFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28) { double* p = (double*)global::NativeHost.Heap.New(232);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; return p; }
    internal static void* has(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28) { double* p = (double*)global::NativeHost.Heap.New(232);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; return p; }
    internal static void* CreateStructuralSectionStructuralTees(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28, double a29, double a30) { double* p = (double*)global::NativeHost.Heap.New(248);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; p[29] = a29; p[30] = a30; return p; }
    internal static void* CreateStructuralSectionISplitSlopedFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28) { double* p = (double*)global::NativeHost.Heap.New(232);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; return p; }
    internal static void* CreateStructuralSectionIWideFlange(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26, double a27, double a28) { double* p = (double*)global::NativeHost.Heap.New(232);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; p[27] = a27; p[28] = a28; return p; }
    internal static void* CreateStructuralSectionRectangularBar(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18) { double* p = (double*)global::NativeHost.Heap.New(152);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; return p; }
    internal static void* CreateStructuralSectionRoundBar(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17) { double* p = (double*)global::NativeHost.Heap.New(144);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; return p; }
    internal static void* CreateStructuralSectionIWelded(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24) { double* p = (double*)global::NativeHost.Heap.New(200);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; return p; }
    internal static void* CreateStructuralSectionRectangleHSS(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22) { double* p = (double*)global::NativeHost.Heap.New(184);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; return p; }
    internal static void* CreateStructuralSectionRoundHSS(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19) { double* p = (double*)global::NativeHost.Heap.New(160);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; return p; }
    internal static void* CreateStructuralSectionCProfile(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21) { double* p = (double*)global::NativeHost.Heap.New(176);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; return p; }
    internal static void* CreateStructuralSectionCProfileWithLips(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22) { double* p = (double*)global::NativeHost.Heap.New(184);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; return p; }
    internal static void* CreateStructuralSectionCProfileWithFold(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23) { double* p = (double*)global::NativeHost.Heap.New(192);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; return p; }
    internal static void* CreateStructuralSectionLProfile(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21) { double* p = (double*)global::NativeHost.Heap.New(176);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; return p; }
    internal static void* CreateStructuralSectionLProfileWithLips(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22) { double* p = (double*)global::NativeHost.Heap.New(184);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; return p; }
    internal static void* CreateStructuralSectionZProfile(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22) { double* p = (double*)global::NativeHost.Heap.New(184);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; return p; }
    internal static void* CreateStructuralSectionZProfileWithLips(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23) { double* p = (double*)global::NativeHost.Heap.New(192);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; return p; }
    internal static void* CreateStructuralSectionSigmaProfile(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24) { double* p = (double*)global::NativeHost.Heap.New(200);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; return p; }
    internal static void* CreateStructuralSectionSigmaProfileWithLips(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25) { double* p = (double*)global::NativeHost.Heap.New(208);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; return p; }
    internal static void* CreateStructuralSectionSigmaProfileWithFold(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18, double a19, double a20, double a21, double a22, double a23, double a24, double a25, double a26) { double* p = (double*)global::NativeHost.Heap.New(216);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; p[19] = a19; p[20] = a20; p[21] = a21; p[22] = a22; p[23] = a23; p[24] = a24; p[25] = a25; p[26] = a26; return p; }
    internal static void* CreateStructuralSectionUserDefined(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15, double a16, double a17, double a18) { double* p = (double*)global::NativeHost.Heap.New(152);p[0] = a0; p[1] = a1; p[2] = a2; p[3] = a3; p[4] = a4; p[5] = a5; p[6] = a6; p[7] = a7; p[8] = a8; p[9] = a9; p[10] = a10; p[11] = a11; p[12] = a12; p[13] = a13; p[14] = a14; p[15] = a15; p[16] = a16; p[17] = a17; p[18] = a18; return p; }
    internal static void CreateStructuralSettingsFromNative(global::StructuralSettings* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy(a0, false); }
    internal static void CreateTrussFromNative(global::TrussElement* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.TrussProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.TrussProxy(a0, false); }
    internal static void hcu(global::ProxyLinkHandleD* a0, global::ProxyLinkHandleD* a1) {  }
    internal static void DiscardCodeCheckingParameterServiceData(global::DiscardedObjectsHospice* a0, global::CodeCheckingParameterServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void CreateElementIdListFromNative(global::jx* a0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> a1, global::_api_proxytype_tag_arr a2)
    {
        global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> list = new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>();
        for (int i = 0; i < BlockCount(a0); i++) { global::Autodesk.Revit.Proxy.DB.ElementIdProxy item = null; ToManagedElementId((global::ElementId*)(*(byte**)a0 + 8) + i, ref item, default); list.Add(item); }
        a1 = list;
    }
    internal static void ElementIdListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> a0, global::jx* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_arr a3)
    {
        global::ElementId* data = (global::ElementId*)BlockAssign(a1, a0 == null ? 0 : a0.Count, 8);
        for (int i = 0; i < BlockCount(a1); i++) { global::Autodesk.Revit.Proxy.DB.ElementIdProxy item = a0[i]; WriteElementId(ref item, data + i, a2); }
    }
    internal static void DiscardModifyConnectionParametersServiceData(global::DiscardedObjectsHospice* a0, global::ModifyConnectionParametersServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardModifyConnectionRangesServiceData(global::DiscardedObjectsHospice* a0, global::ModifyConnectionRangesServiceData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardStructuralConnectionTypeInfoData(global::DiscardedObjectsHospice* a0, global::StructuralConnectionTypeInfoData* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void DiscardStructuralConnectionMatchType(global::DiscardedObjectsHospice* a0, global::StructuralConnectionMatchType* a1) { global::NativeHost.Hospice.Admit(a0, a1); }
    internal static void hte(ref global::Autodesk.Revit.Proxy.DB.Structure.IExtElemChangeBeamSectionBase a0, global::NativeWord005* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_owner a3) { ConvertBeamSectionToNative(a0, (global::IExtElemChangeBeamSection**)a1, a2); }
    internal static void CurveLoopListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveLoopProxy> a0, global::ajq* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_ownerarrref a3)
    {
        global::CurveLoop** data = (global::CurveLoop**)BlockAssign(a1, a0 == null ? 0 : a0.Count, 8);
        for (int i = 0; i < BlockCount(a1); i++) ConvertCurveLoopProxyToNative(a0[i], data + i, a2);
    }
    internal static bool iah(global::crs.avy* a0, global::crs.avx* a1) { return false; }
    internal static void ibw(global::std.awo* a0) {  }
    internal static void idg(long a0, long a1) {  }
    internal static void idg(global::std.NodeLink* a0, global::NodeRef* a1) {  }
    internal static void idh(long a0, long a1) {  }
    internal static void idh(global::std.LinkStorage* a0, global::LinkRef* a1) {  }
    internal static void InitializeDefaultDomainCore() {  }
    internal static void InitializeModule(global::LanguageSupport* a0) {  }
    internal static void InitializeProxyLink(global::ProxyLink* a0, global::ReferenceableClass* a1) { global::NativeHost.Links.Create(a0, a1); }
    internal static void InitStringManagerCore() {  }
    internal static global::std.ElementNode* InsertElementNode(global::LinkRef* a0, long a1, global::ElementId* a2) { return null; }
    internal static global::ReferenceableClass* ToReferenceable(global::ReferenceableClass* a0) { return a0; }
    internal static void CreateProxyLink(global::ProxyLink* a0, global::ReferenceableClass* a1) { global::NativeHost.Links.Create(a0, a1); }
    internal static void DestructFailureDefinitionId(global::FailureDefinitionId* a0) { /* owns no member blocks of its own */ }
    internal static void iqa(global::ForgeTypeId* a0) { /* owns no member blocks of its own */ }
    internal static void iqb(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static global::DiscardedObjectsHospice* iqk(void* a0) { return (global::DiscardedObjectsHospice*)global::NativeHost.Hospice.Of(a0); }
    internal static void DestructCodeCheckingParameterServiceData(global::CodeCheckingParameterServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void iqo(global::ConnectionInputPointInfo* a0) { /* owns no member blocks of its own */ }
    internal static void irg(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void irm(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void DestructModifyConnectionParametersServiceData(global::ModifyConnectionParametersServiceData* a0) { /* owns no member blocks of its own */ }
    internal static void DestructModifyConnectionRangesServiceData(global::ModifyConnectionRangesServiceData* a0) { /* owns no member blocks of its own */ }
    internal static bool IsRuntimeActive() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static bool IsSafeToDelete() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void FreeSteelElementCell(global::SteelElementCell* a0) { global::NativeHost.Heap.Delete(a0); }
    internal static void DestructStructuralConnectionTypeInfoData(global::StructuralConnectionTypeInfoData* a0) { /* owns no member blocks of its own */ }
    internal static void isx(global::StructuralConnectionMatchType* a0) { /* owns no member blocks of its own */ }
    internal static void isy(global::StructuralConnectionsProviderData* a0) { /* owns no member blocks of its own */ }
    internal static void isz(global::ConnectionInputPointInfo* a0) { /* owns no member blocks of its own */ }
    internal static void jfd(global::Subelement* a0) { /* owns no member blocks of its own */ }
    internal static void jfe(global::Pick* a0) { /* owns no member blocks of its own */ }
    internal static void DestructCurveLoop(global::CurveLoop* a0) { /* owns no member blocks of its own */ }
    internal static void jge(global::FailureMessage* a0) { /* owns no member blocks of its own */ }
    internal static void jgf(global::DoubleParameterValue* a0) { /* owns no member blocks of its own */ }
    internal static void jgg(global::SpecialParameterValue* a0) { /* owns no member blocks of its own */ }
    internal static long jgh(long a0) { return default; }
    internal static void DestructStructuralConnectionsProviderRegistry(global::StructuralConnectionsProviderRegistry* a0) { /* owns no member blocks of its own */ }
    internal static void DestructSteelElementCell(global::SteelElementCell* a0) { /* owns no member blocks of its own */ }
    internal static bool IsFinalizerReleaseAllowed() { return global::NativeHost.Runtime.MayFreeOnFinalizer(); }
    internal static void* GetHospiceOwner() { return global::NativeHost.Application.Current(); }
    internal static void DestructAString(global::AString* a0) { global::NativeHost.Strings.Destroy(a0); }
    internal static void DestroyProxyLink(global::ProxyLink* a0) { global::NativeHost.Links.Destroy(a0, 0); }
    internal static void* jvg(ulong a0, ulong a1, void* a2, sbyte* a3, int a4) { return global::NativeHost.Heap.New(a0 * a1); }
    internal static void jvh(void* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void jvh(global::std.StdNodeRef* a0) { global::NativeHost.Heap.Delete((void*)a0); }
    internal static void* jvi(ulong a0, ulong a1, void* a2) { return global::NativeHost.Heap.New(a0 * a1); }
    internal static void* jvi(ulong a0, ulong a1, long a2) { return global::NativeHost.Heap.New(a0 * a1); }
    /// <summary>
    /// Does nothing. The Win32 call gives up one level of the calling thread's ownership and lets a
    /// waiting thread in once that count reaches zero.
    /// </summary>
    internal static void LeaveCriticalSection(global::_RTL_CRITICAL_SECTION* a0) {  }
    internal static void ReadElementIdSet(global::crs_impl.ElementIdSetHandle* a0, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> a1, global::_api_proxytype_tag_set a2)
    {
        global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> ids = null;
        CreateElementIdListFromNative((global::jx*)a0, ref ids, default);
        a1 = ids;
    }
    internal static void ReadFailureDefinitionIdList(global::FailureIdArrayHandle* a0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy> a1, global::_api_proxytype_tag_arr a2)
    {
        global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy> list = new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy>();
        for (int i = 0; i < BlockCount(a0); i++) { global::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy item = null; MarshalFailureDefinitionIdToManaged((global::FailureDefinitionId*)(*(byte**)a0 + 8) + i, ref item, default); list.Add(item); }
        a1 = list;
    }
    internal static void ReadIntArrayList(global::HandleU* a0, ref global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<int>> a1, global::_api_proxytype_tag_arr a2)
    {
        // The vector of int vectors that ToNativeIntArrayList writes.
        global::System.Collections.Generic.List<global::System.Collections.Generic.IList<int>> list = new global::System.Collections.Generic.List<global::System.Collections.Generic.IList<int>>();
        for (int i = 0; i < CountVector(a0, 24); i++)
        {
            byte* vector = *(byte**)a0 + i * 24;
            list.Add(new global::System.Collections.Generic.List<int>(new global::System.ReadOnlySpan<int>(*(int**)vector, CountVector(vector, 4)).ToArray()));
        }
        a1 = list;
    }
    internal static void ReadReferenceList(global::NativeHandleFour* a0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ReferenceProxy> a1, global::_api_proxytype_tag_ownerarr a2)
    {
        // Each owner slot hands its reference over to the proxy.
        global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ReferenceProxy> list = new global::System.Collections.Generic.List<global::Autodesk.Revit.Proxy.DB.ReferenceProxy>();
        for (int i = 0; i < BlockCount(a0); i++) { global::Autodesk.Revit.Proxy.DB.ReferenceProxy item = null; ReadOwnedReference((global::NativeWord043*)(*(byte**)a0 + 8) + i, ref item, default); list.Add(item); }
        a1 = list;
    }
    internal static void ReleaseNodeHandle(global::std.ReleasableHandleTwo* a0) {  }
    internal static void ResetScopedState(global::ATL.ScopedState* a0) {  }
    internal static void* ResolveProxyLink(global::ProxyLink* a0) { return global::NativeHost.Links.Get(a0); }
    /// <summary>
    /// Always returns null without allocating or copying. The real SysAllocStringByteLen returns a
    /// new BSTR holding a1 bytes copied from a0 plus a terminating null, and gives null only when
    /// allocation fails.
    /// </summary>
    internal static char* SysAllocStringByteLen(sbyte* a0, uint a1) { return null; }
    /// <summary>
    /// Always 0. The real SysStringByteLen returns the byte length stored just before the BSTR's
    /// characters, and 0 only for a null or empty BSTR.
    /// </summary>
    internal static uint SysStringByteLen(char* a0) { return default; }
    internal static void ThrowBadArrayLength() {  }
    internal static long UnfancyPointer(long a0) { return default; }
    internal static void UnwrapExternalServiceId(global::Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy a0, global::ExternalServiceId* a1, global::ManagedProxyToNativeParameter a2) { if (a0 != null) *(System.Guid*)a1 = a0.Guid; else if (NullProxyAllowed(a2, "Module1::UnwrapExternalServiceId")) *(System.Guid*)a1 = System.Guid.Empty; }
    internal static void UnwrapLinkElementIdProxy(global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy a0, global::HostOrLinkElementId* a1, global::ManagedProxyToNativeParameter a2)
    {
        // Host element, link instance, linked element: three ids.
        long* p = (long*)a1;
        if (a0 == null) { if (NullProxyAllowed(a2, "Module1::UnwrapLinkElementIdProxy")) p[0] = p[1] = p[2] = -1L; return; }
        UnwrapElementId(a0.HostElementId, (global::ElementId*)p, null); UnwrapElementId(a0.LinkInstanceId, (global::ElementId*)(p + 1), null); UnwrapElementId(a0.LinkedElementId, (global::ElementId*)(p + 2), null);
    }
    internal static void validateManagedInstance(void* a0) { global::NativeHost.Heap.Validate(a0); }
    internal static void validateNativeInstance(void* a0) { global::NativeHost.Heap.Validate(a0); }
    /// <summary>
    /// Copies nothing and returns 0 (S_OK). The real VariantCopy clears a0 and fills it with a copy
    /// of a1.
    /// </summary>
    internal static int VariantCopy(global::tagVARIANT* a0, global::tagVARIANT* a1) { return default; }
    internal static void WrapAcceptImportedElements(global::AcceptImportedElements* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.AcceptImportedElementsProxy(a0, false); }
    internal static void WrapBeamSystem(global::JoistSystem* a0, ref global::Autodesk.Revit.Proxy.DB.BeamSystemProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.BeamSystemProxy(a0, false); }
    internal static void WrapConnectorManager(global::ConnectorManager* a0, ref global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.ConnectorManagerProxy(a0, false); }
    internal static void WrapCurve(global::GCurve* a0, ref global::Autodesk.Revit.Proxy.DB.CurveProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.CurveProxy(a0, false); }
    internal static void WrapDocument(global::ADocument* a0, ref global::Autodesk.Revit.Proxy.DB.DocumentProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.DocumentProxy(a0, false); }
    internal static void WrapSpanDirectionSymbol(global::SpanDirectionSymbol* a0, ref global::Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.SpanDirectionSymbolProxy(a0, false); }
    internal static void WrapSteelElementProperties(global::SteelElementCell* a0, ref global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Steel.SteelElementPropertiesProxy(a0, false); }
    internal static void WrapSteelProxyElement(global::SteelProxyElement* a0, ref global::Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Steel.SteelProxyElementProxy(a0, false); }
    internal static void WrapStructuralConnectionApprovalType(global::StructuralConnectionApprovalType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionApprovalTypeProxy(a0, false); }
    internal static void WrapStructuralConnectionHandler(global::StructuralConnectionHandler* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerProxy(a0, false); }
    internal static void WrapStructuralConnectionHandlerType(global::StructuralConnectionHandlerType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionHandlerTypeProxy(a0, false); }
    internal static void WrapStructuralConnectionSettings(global::StructuralConnectionSettings* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionSettingsProxy(a0, false); }
    internal static void WrapStructuralConnectionType(global::StructuralConnectionType* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralConnectionTypeProxy(a0, false); }
    internal static void WrapStructuralSettings(global::StructuralSettings* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy(a0, false); }
    internal static void WrapTruss(global::TrussElement* a0, ref global::Autodesk.Revit.Proxy.DB.Structure.TrussProxy a1) { a1 = a0 == null ? null : new global::Autodesk.Revit.Proxy.DB.Structure.TrussProxy(a0, false); }
    internal static void WriteConnectionsProvider(ref global::Autodesk.Revit.Proxy.DB.Structure.IStructuralConnectionsProviderBase a0, global::NativeWord011* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_owner a3) { ConvertConnectionsProviderToNative(a0, (global::IStructuralConnectionsProvider**)a1, a2); }
    internal static void WriteGuidMap(ref global::System.Collections.Generic.IDictionary<global::System.Guid, global::System.Guid> a0, global::crs.GuidMapHandle* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_map a3)
    {
        // Each pair: key guid, then value guid.
        System.Guid* data = (System.Guid*)BlockAssign(a1, a0 == null ? 0 : a0.Count, 32);
        if (a0 != null) foreach (global::System.Collections.Generic.KeyValuePair<System.Guid, System.Guid> pair in a0) { *data++ = pair.Key; *data++ = pair.Value; }
    }
    internal static void WriteReferenceList(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ReferenceProxy> a0, global::HandleL* a1, global::ManagedProxyToNativeParameter a2, global::_api_proxytype_tag_arr a3)
    {
        global::Pick** data = (global::Pick**)BlockAssign(a1, a0 == null ? 0 : a0.Count, 8);
        for (int i = 0; i < BlockCount(a1); i++) { global::Autodesk.Revit.Proxy.DB.ReferenceProxy item = a0[i]; WriteReference(ref item, data + i, a2, default(global::_api_proxytype_tag_refclass)); }
    }
}
