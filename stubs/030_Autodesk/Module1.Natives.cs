// Stand-in for the host program's native functions that part 030 calls and nothing declares.
// Bodies work over the shared native stand-in (stubs/NativeHost); a native object is a zeroed block of its size that keeps its constructor's input.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	internal static unsafe void* @new(ulong size)
	{
		return NativeHost.Heap.New(size);
	}

	internal static unsafe void delete(void* pointer, ulong size)
	{
		NativeHost.Heap.Delete(pointer, size);
	}

	internal static unsafe void delete(void* pointer)
	{
		NativeHost.Heap.Delete(pointer);
	}

	internal static unsafe void validateManagedInstance(void* pointer)
	{
		NativeHost.Heap.Validate(pointer);
	}

	internal static unsafe void validateNativeInstance(void* pointer)
	{
		NativeHost.Heap.Validate(pointer);
	}

	internal static unsafe void* lrf(ProxyLink* link)
	{
		return NativeHost.Links.Get(link);
	}

	internal static unsafe void* GetLinkedObject(ProxyLink* link)
	{
		return NativeHost.Links.Get(link);
	}

	internal static unsafe void CreateProxyLink(ProxyLink* link, ReferenceableClass* target)
	{
		NativeHost.Links.Create(link, target);
	}

	internal static unsafe ReferenceableClass* ToReferenceable(ReferenceableClass* pObject)
	{
		return pObject;
	}

	internal static unsafe void DestroyProxyLink(ProxyLink* link)
	{
		NativeHost.Links.Destroy(link, 0u);
	}

	internal static unsafe void AssignProxyLink(ado* link, ado* right)
	{
		void* target = NativeHost.Links.Get(right);
		NativeHost.Links.Destroy(link, 0u);
		NativeHost.Links.Create(link, target);
	}

	// The application accessor answers none here, so there is no hospice.
	internal static unsafe void* GetCurrentSession()
	{
		return NativeHost.Application.Current();
	}

	internal static unsafe void* GetHospiceOwner()
	{
		return NativeHost.Application.Current();
	}

	internal static unsafe DiscardedObjectsHospice* GetDiscardedObjectsHospice(void* application)
	{
		return (DiscardedObjectsHospice*)NativeHost.Hospice.Of(application);
	}

	internal static bool IsFinalizerReleaseAllowed()
	{
		return NativeHost.Runtime.MayFreeOnFinalizer();
	}

	internal static bool CanDeleteOnCurrentThread()
	{
		return NativeHost.Runtime.MayFreeOnFinalizer();
	}

	// Constructors of native objects: each returns a new zeroed block, at least the object's size, that keeps its
	// input in argument order, one eight-byte slot a value: an id as its value, a UV or XYZ as its coordinates, a
	// document or element as its native pointer (an element not given as null). One without input stays zeroed.
	private static unsafe void* Keep(int size, params long[] input)
	{
		long* block = (long*)NativeHost.Heap.New((ulong)Math.Max(size, input.Length * 8));
		for (int i = 0; i < input.Length; i++)
		{
			block[i] = input[i];
		}
		return block;
	}

	private static long Bits(double value)
	{
		return BitConverter.DoubleToInt64Bits(value);
	}

	private static unsafe long Native(DocumentProxy doc)
	{
		return (long)doc.getNativeObjectAsADocument();
	}

	private static unsafe long Native(ElementProxy element)
	{
		return element == null ? 0L : (long)element.getNativeObjectAsElement();
	}

	internal static unsafe RebarShapeConstraint180DegreeBendArcLength* CreateRebarShapeConstraint180DegreeBendArcLength(ElementIdProxy paramId)
	{
		return (RebarShapeConstraint180DegreeBendArcLength*)Keep(sizeof(RebarShapeConstraint180DegreeBendArcLength), paramId.Value);
	}

	internal static unsafe RebarShapeConstraint180DegreeBendRadius* ihs(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType)
	{
		return (RebarShapeConstraint180DegreeBendRadius*)Keep(sizeof(RebarShapeConstraint180DegreeBendRadius), paramId.Value, (long)refType);
	}

	internal static unsafe RebarShapeConstraint180DegreeDefaultBend* ihv()
	{
		return (RebarShapeConstraint180DegreeDefaultBend*)NativeHost.Heap.New((ulong)sizeof(RebarShapeConstraint180DegreeDefaultBend));
	}

	internal static unsafe RebarShapeConstraintAngleFromFixedDir* iia(ElementIdProxy paramId, int sign, UVProxy direction)
	{
		return (RebarShapeConstraintAngleFromFixedDir*)Keep(sizeof(RebarShapeConstraintAngleFromFixedDir), paramId.Value, sign, Bits(direction.U), Bits(direction.V));
	}

	internal static unsafe RebarShapeConstraintArcLength* CreateRebarShapeConstraintArcLength(ElementIdProxy paramId)
	{
		return (RebarShapeConstraintArcLength*)Keep(sizeof(RebarShapeConstraintArcLength), paramId.Value);
	}

	internal static unsafe RebarShapeConstraintChordLength* CreateRebarShapeConstraintChordLength(ElementIdProxy paramId)
	{
		return (RebarShapeConstraintChordLength*)Keep(sizeof(RebarShapeConstraintChordLength), paramId.Value);
	}

	internal static unsafe RebarShapeConstraintCircumference* CreateRebarShapeConstraintCircumference(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType)
	{
		return (RebarShapeConstraintCircumference*)Keep(sizeof(RebarShapeConstraintCircumference), paramId.Value, (long)refType);
	}

	internal static unsafe RebarShapeConstraintDiameter* CreateRebarShapeConstraintDiameter(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType)
	{
		return (RebarShapeConstraintDiameter*)Keep(sizeof(RebarShapeConstraintDiameter), paramId.Value, (long)refType);
	}

	internal static unsafe RebarShapeConstraintEdgeLength* CreateRebarShapeConstraintEdgeLength(ElementIdProxy paramId, RebarShapeSegmentEndReferenceTypeProxy refType0, RebarShapeSegmentEndReferenceTypeProxy refType1)
	{
		return (RebarShapeConstraintEdgeLength*)Keep(sizeof(RebarShapeConstraintEdgeLength), paramId.Value, (long)refType0, (long)refType1);
	}

	internal static unsafe RebarShapeConstraintFixedEdgeDir* CreateRebarShapeConstraintFixedEdgeDir(UVProxy dir)
	{
		return (RebarShapeConstraintFixedEdgeDir*)Keep(sizeof(RebarShapeConstraintFixedEdgeDir), Bits(dir.U), Bits(dir.V));
	}

	internal static unsafe RebarShapeConstraintProjectedEdgeLength* CreateRebarShapeConstraintProjectedEdgeLength(ElementIdProxy paramId, UVProxy direction, int tripleProductSign, RebarShapeSegmentEndReferenceTypeProxy refType0, RebarShapeSegmentEndReferenceTypeProxy refType1)
	{
		return (RebarShapeConstraintProjectedEdgeLength*)Keep(sizeof(RebarShapeConstraintProjectedEdgeLength), paramId.Value, Bits(direction.U), Bits(direction.V), tripleProductSign, (long)refType0, (long)refType1);
	}

	internal static unsafe RebarShapeConstraintRadius* CreateRebarShapeConstraintRadius(ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType)
	{
		return (RebarShapeConstraintRadius*)Keep(sizeof(RebarShapeConstraintRadius), paramId.Value, (long)refType);
	}

	internal static unsafe RebarShapeConstraintSagittaLength* CreateRebarShapeConstraintSagittaLength(ElementIdProxy paramId)
	{
		return (RebarShapeConstraintSagittaLength*)Keep(sizeof(RebarShapeConstraintSagittaLength), paramId.Value);
	}

	internal static unsafe RebarShapeDefinitionByArc* CreateRebarShapeDefinitionByArc(DocumentProxy doc, double height, double pitch, int baseFinishingTurns, int topFinishingTurns)
	{
		return (RebarShapeDefinitionByArc*)Keep(sizeof(RebarShapeDefinitionByArc), Native(doc), Bits(height), Bits(pitch), baseFinishingTurns, topFinishingTurns);
	}

	internal static unsafe RebarShapeDefinitionByArc* CreateRebarShapeDefinitionByArc(DocumentProxy doc, RebarShapeDefinitionByArcTypeProxy type)
	{
		return (RebarShapeDefinitionByArc*)Keep(sizeof(RebarShapeDefinitionByArc), Native(doc), (long)type);
	}

	internal static unsafe RebarShapeDefinitionBySegments* ijs(DocumentProxy doc, int numberOfSegments)
	{
		return (RebarShapeDefinitionBySegments*)Keep(sizeof(RebarShapeDefinitionBySegments), Native(doc), numberOfSegments);
	}

	internal static unsafe BarTypeDiameterOptions* CreateBarTypeDiameterOptions()
	{
		return (BarTypeDiameterOptions*)NativeHost.Heap.New((ulong)sizeof(BarTypeDiameterOptions));
	}

	internal static unsafe BarTypeDiameterOptions* CreateBarTypeDiameterOptions(RebarBarTypeProxy barType)
	{
		return (BarTypeDiameterOptions*)Keep(sizeof(BarTypeDiameterOptions), Native(barType));
	}

	internal static unsafe RebarBendData* CreateRebarBendData()
	{
		return (RebarBendData*)NativeHost.Heap.New((ulong)sizeof(RebarBendData));
	}

	internal static unsafe RebarBendData* CreateRebarBendData(RebarBarTypeProxy barType, RebarHookTypeProxy hookType0, RebarHookTypeProxy hookType1, RebarStyleProxy style, RebarHookOrientationProxy hookOrient0, RebarHookOrientationProxy hookOrient1)
	{
		return (RebarBendData*)Keep(sizeof(RebarBendData), Native(barType), Native(hookType0), Native(hookType1), (long)style, (long)hookOrient0, (long)hookOrient1);
	}

	internal static unsafe RebarSpliceGeometry* CreateRebarSpliceGeometry(XYZProxy spliceOrigin, XYZProxy spliceNormal)
	{
		return (RebarSpliceGeometry*)Keep(sizeof(RebarSpliceGeometry), Bits(spliceOrigin.X), Bits(spliceOrigin.Y), Bits(spliceOrigin.Z), Bits(spliceNormal.X), Bits(spliceNormal.Y), Bits(spliceNormal.Z));
	}

	internal static unsafe RebarSpliceOptions* CreateRebarSpliceOptions(DocumentProxy document, ElementIdProxy spliceTypeId, RebarSplicePositionProxy splicePosition)
	{
		return (RebarSpliceOptions*)Keep(sizeof(RebarSpliceOptions), Native(document), spliceTypeId.Value, (long)splicePosition);
	}

	// Native strings (AString): eight bytes holding a UTF-16 buffer.
	internal static unsafe void AssignAString(bn* text, string value)
	{
		NativeHost.Strings.Assign(text, value);
	}

	internal static unsafe char* ReadAStringChars(AString* text)
	{
		return NativeHost.Strings.Chars(text);
	}

	internal static unsafe void DestroyAString(AString* text)
	{
		NativeHost.Strings.Destroy(text);
	}

	/// <summary>Writes the format with each %s replaced, in order, by the next argument.</summary>
	internal static unsafe void FormatAString(AString* text, char* fmt, char* n, char* o, char* p, char* r)
	{
		char*[] args = { n, o, p, r };
		string format = new string(fmt);
		System.Text.StringBuilder result = new System.Text.StringBuilder();
		int next = 0;
		for (int i = 0; i < format.Length; i++)
		{
			if (format[i] == '%' && i + 1 < format.Length && format[i + 1] == 's' && next < args.Length)
			{
				result.Append(args[next] != null ? new string(args[next]) : string.Empty);
				next++;
				i++;
			}
			else
			{
				result.Append(format[i]);
			}
		}
		NativeHost.Strings.Assign(text, result.ToString());
	}

	internal static unsafe ARuntimeClass* GetRuntimeClassBase(ARuntimeClass* pClass)
	{
		return *(ARuntimeClass**)pClass;
	}

	// Standard-library internals over raw blocks.
	internal static unsafe void* AllocateLargeBlock(ulong size)
	{
		return NativeHost.Heap.New(size);
	}

	/// <summary>
	/// Throws OutOfMemoryException here, whereas the C++ standard library reports an over-long
	/// string by throwing std::length_error.
	/// </summary>
	internal static void ThrowLengthError()
	{
		throw new OutOfMemoryException("string too long");
	}

	internal static unsafe void CopyMemoryChecked(void* toObj, ulong toSize, void* fromObj, ulong fromSize)
	{
		Buffer.MemoryCopy(fromObj, toObj, toSize, fromSize);
	}

	internal static unsafe void hqp(kq* h)
	{
		*(long*)h = 0L;
	}

	internal static unsafe void ksp(StandardLib.bft* h)
	{
		*(long*)h = 0L;
	}

	internal static unsafe void ksl(StandardLib.bcg* h)
	{
		*(long*)h = 0L;
	}

	internal static unsafe void ixb(StandardLib.AliHandle* h)
	{
		*(long*)h = 0L;
	}

	internal static unsafe void klu(StandardLib.avj* list)
	{
		NativeHost.Heap.Delete(*(void**)list);
		*(long*)list = 0L;
	}

	internal static unsafe void kun(StandardLib.bfz* buffer, bga* allocator)
	{
		NativeHost.Heap.Delete(buffer);
	}

	internal static unsafe void kuo(StandardLib.axv* vector, axx* allocator)
	{
		NativeHost.Heap.Delete(vector);
	}

	/// <summary>
	/// Only the first eight bytes of first are copied and second is ignored, whereas piecewise pair
	/// construction in the C++ standard library builds both members, each from its own argument
	/// tuple.
	/// </summary>
	internal static unsafe void kxn(beq* allocator, StandardLib.bid* pair, StandardLib.piecewise_construct_t* tag, StandardLib.bic* first, StandardLib.gj* second)
	{
		*(long*)pair = *(long*)first;
	}

	internal static unsafe void kyf(StandardLib.beo* node, beq* allocator)
	{
		NativeHost.Heap.Delete(*(void**)node);
	}

	internal static unsafe long kyh(beq* allocator)
	{
		return (long)NativeHost.Heap.New(16ul);
	}

	// A tree lookup on a tree with no nodes finds nothing and answers the head node.
	internal static unsafe StandardLib.awx* lae(bfw* allocator, long head, StandardLib.ajw* key)
	{
		return (StandardLib.awx*)head;
	}

	internal static unsafe StandardLib.axw* lag(axx* allocator, long head, ElementId* key)
	{
		return (StandardLib.axw*)head;
	}

	internal static unsafe void AssignCopyHandle(CopyHandle* handle, CopyHandle* other)
	{
		*(long*)handle = *(long*)other;
	}

	internal static unsafe void AssignCopyableHandle(CopyableHandle* handle, CopyableHandle* other)
	{
		*(long*)handle = *(long*)other;
	}

	internal static unsafe void AssignCursorHandle(CursorHandle* handle, CursorHandle* other)
	{
		*(long*)handle = *(long*)other;
	}

	internal static unsafe void AssignMapHandle(MapHandle* handle, MapHandle* other)
	{
		*(long*)handle = *(long*)other;
	}

	// Weak links: the record is cleared, and freed too when bit 0 of the flags is set.
	internal static unsafe void* DeleteFabricWireWeakLink(FabricWireWeakLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DeleteRebarHandlesWeakLink(RebarHandlesWeakLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DeleteReinforcementWeakLink(ReinforcementWeakLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyRebarCurvesDataNative(RebarCurvesDataNative* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyRebarHandleNameDataNative(RebarHandleNameDataNative* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyRebarHandlePositionDataNative(RebarHandlePositionDataNative* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyRebarTrimExtendDataNative(RebarTrimExtendDataNative* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyRebarUpdateCurvesDataNative(RebarUpdateCurvesDataNative* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyMultiplanarLink(NativeMultiplanarLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyVertexLink(NativeVertexLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyEdgeLink(NativeEdgeLink* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* izj(abk* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* izk(abj* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyContainerHandle(ContainerHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyFreeFormAccessorHandle(FreeFormAccessorHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyReinforcementDataHandle(ReinforcementDataHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyParameterManagerHandle(ParameterManagerHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyContainerItemHandle(ContainerItemHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* DestroyConstraintsManagerHandle(ConstraintsManagerHandle* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	internal static unsafe void* izz(aab* link, uint flags)
	{
		return NativeHost.Links.Destroy(link, flags);
	}

	// Discarded objects go to the hospice, which the host empties on its main thread.
	internal static unsafe void DiscardFabricWireItem(DiscardedObjectsHospice* hospice, FabricWireItem* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarBendData(DiscardedObjectsHospice* hospice, RebarBendData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarConstrainedHandle(DiscardedObjectsHospice* hospice, RebarConstrainedHandle* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarHandleNameData(DiscardedObjectsHospice* hospice, RebarHandleNameData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarHandlePositionData(DiscardedObjectsHospice* hospice, RebarHandlePositionData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarHandlesData(DiscardedObjectsHospice* hospice, RebarHandlesData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarSpliceGeometry(DiscardedObjectsHospice* hospice, RebarSpliceGeometry* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarSpliceOptions(DiscardedObjectsHospice* hospice, RebarSpliceOptions* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarTrimExtendData(DiscardedObjectsHospice* hospice, RebarTrimExtendData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardBendingDetailCustomFieldProperties(DiscardedObjectsHospice* hospice, BendingDetailCustomFieldProperties* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardBarTypeDiameterOptions(DiscardedObjectsHospice* hospice, BarTypeDiameterOptions* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarConstraint(DiscardedObjectsHospice* hospice, RebarConstraint* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarConstraintsManager(DiscardedObjectsHospice* hospice, RebarConstraintsManager* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarContainerItem(DiscardedObjectsHospice* hospice, RebarContainerItem* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarContainerParameterManager(DiscardedObjectsHospice* hospice, RebarContainerParameterManager* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarContainerCIter(DiscardedObjectsHospice* hospice, RebarContainerCIter* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarFreeFormAccessor(DiscardedObjectsHospice* hospice, RebarFreeFormAccessor* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarHostData(DiscardedObjectsHospice* hospice, RebarHostData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarShapeDrivenAccessor(DiscardedObjectsHospice* hospice, RebarShapeDrivenAccessor* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarShapeEdge(DiscardedObjectsHospice* hospice, RebarShapeEdge* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarShapeMultiplanarDefinition(DiscardedObjectsHospice* hospice, RebarShapeMultiplanarDefinition* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarShapeParameters(DiscardedObjectsHospice* hospice, RebarShapeParameters* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarShapeVertex(DiscardedObjectsHospice* hospice, RebarShapeVertex* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardRebarSpliceByRulesResult(DiscardedObjectsHospice* hospice, RebarSpliceByRulesResult* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DiscardSpliceInfo(DiscardedObjectsHospice* hospice, SpliceInfo* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	// Destructors: a native object here is a zeroed block that owns nothing else, so there is nothing to release
	// before its memory is freed.
	internal static unsafe void DestroyFabricWireItem(FabricWireItem* pThis)
	{
	}

	internal static unsafe void DestroyRebarHandlesData(RebarHandlesData* pThis)
	{
	}

	internal static unsafe void DestroyRebarSpliceGeometry(RebarSpliceGeometry* pThis)
	{
	}

	internal static unsafe void DestroyRebarSpliceOptions(RebarSpliceOptions* pThis)
	{
	}

	internal static unsafe void DestructAliHandle(StandardLib.AliHandle* pThis)
	{
	}

	internal static unsafe void DestructAnsHandle(StandardLib.AnsHandle* pThis)
	{
	}

	internal static unsafe void DestructAqcHandle(StandardLib.AqcHandle* pThis)
	{
	}

	internal static unsafe void DestructCurveLoop(CurveLoop* pThis)
	{
	}

	internal static unsafe void DestructDoubleParameterValue(DoubleParameterValue* pThis)
	{
	}

	internal static unsafe void DestructFabricRoundingManager(FabricRoundingManager* pThis)
	{
	}

	internal static unsafe void DestructFailureMessage(FailureMessage* pThis)
	{
	}

	internal static unsafe void DestructForgeTypeId(ForgeTypeId* pThis)
	{
	}

	internal static unsafe void DestructGLine(GLine* pThis)
	{
	}

	internal static unsafe void DestructPick(Pick* pThis)
	{
	}

	internal static unsafe void DestructRebarConstrainedHandle(RebarConstrainedHandle* pThis)
	{
	}

	internal static unsafe void DestructRebarConstraint(RebarConstraint* pThis)
	{
	}

	internal static unsafe void DestructRebarConstraintsManager(RebarConstraintsManager* pThis)
	{
	}

	internal static unsafe void DestructRebarHandleNameData(RebarHandleNameData* pThis)
	{
	}

	internal static unsafe void DestructRebarHandlePositionData(RebarHandlePositionData* pThis)
	{
	}

	internal static unsafe void DestructRebarRoundingManager(RebarRoundingManager* pThis)
	{
	}

	internal static unsafe void DestructRebarShapeMultiplanarDefinition(RebarShapeMultiplanarDefinition* pThis)
	{
	}

	internal static unsafe void DestructRebarSpliceByRulesResult(RebarSpliceByRulesResult* pThis)
	{
	}

	internal static unsafe void DestructRebarSpliceGeometry(RebarSpliceGeometry* pThis)
	{
	}

	internal static unsafe void DestructRebarSpliceOptions(RebarSpliceOptions* pThis)
	{
	}

	internal static unsafe void DestructRebarSpliceRules(RebarSpliceRules* pThis)
	{
	}

	internal static unsafe void DestructRebarTrimExtendData(RebarTrimExtendData* pThis)
	{
	}

	internal static unsafe void DestructSpecialParameterValue(SpecialParameterValue* pThis)
	{
	}

	internal static unsafe void DestructSpliceInfo(SpliceInfo* pThis)
	{
	}

	internal static unsafe void DestructRebarFreeFormAccessor(RebarFreeFormAccessor* pThis)
	{
	}

	internal static unsafe void DestructRebarShapeDrivenAccessor(RebarShapeDrivenAccessor* pThis)
	{
	}

	internal static unsafe void DestructRebarShapeVertex(RebarShapeVertex* pThis)
	{
	}

	internal static unsafe void DestructRebarShapeEdge(RebarShapeEdge* pThis)
	{
	}

	internal static unsafe void DestructRebarHostData(RebarHostData* pThis)
	{
	}

	internal static unsafe void DestructRebarContainerParameterManager(RebarContainerParameterManager* pThis)
	{
	}

	internal static unsafe void DestructRebarContainerItem(RebarContainerItem* pThis)
	{
	}

	internal static unsafe void DestructBendingDetailCustomFieldProperties(BendingDetailCustomFieldProperties* pThis)
	{
	}

	internal static unsafe void DestructGeomRef(GeomRef* pThis)
	{
	}

	internal static unsafe void DestructResourceId(ResourceId* pThis)
	{
	}

	// Frees the memory of a destroyed native object.
	internal static unsafe void DeleteNativeTransform(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void DeleteOutline(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeCurveLoop(CurveLoop* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeDoubleParameterValue(DoubleParameterValue* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeFabricWireItem(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeForgeTypeId(ForgeTypeId* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeGLine(GLine* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreePick(Pick* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarShapeMultiplanarDefinition(RebarShapeMultiplanarDefinition* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarSpliceGeometry(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarSpliceOptions(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarSpliceRules(RebarSpliceRules* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeSpecialParameterValue(SpecialParameterValue* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeSpliceInfo(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void lkq(FabricWireItem* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarContainerItem(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarContainerParameterManager(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarHostData(void* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarShapeEdge(RebarShapeEdge* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void FreeRebarShapeVertex(RebarShapeVertex* pThis)
	{
		NativeHost.Heap.Delete(pThis);
	}

	internal static unsafe void DestructRebarShapeConstraint(RebarShapeConstraint* pThis)
	{
	}

	internal static unsafe void DiscardRebarShapeConstraint(DiscardedObjectsHospice* hospice, RebarShapeConstraint* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DestructRebarShapeDefinition(RebarShapeDefinition* pThis)
	{
	}

	internal static unsafe void DiscardRebarShapeDefinition(DiscardedObjectsHospice* hospice, RebarShapeDefinition* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}
	internal static unsafe void DestructReinforcementData(ReinforcementData* pThis)
	{
	}

	internal static unsafe void DiscardReinforcementData(DiscardedObjectsHospice* hospice, ReinforcementData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DestructRebarCurvesData(RebarCurvesData* pThis)
	{
	}

	internal static unsafe void DiscardRebarCurvesData(DiscardedObjectsHospice* hospice, RebarCurvesData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DestructRebarUpdateCurvesData(RebarUpdateCurvesData* pThis)
	{
	}

	internal static unsafe void DiscardRebarUpdateCurvesData(DiscardedObjectsHospice* hospice, RebarUpdateCurvesData* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}

	internal static unsafe void DestructReinforcementRoundingManager(ReinforcementRoundingManager* pThis)
	{
	}

	internal static unsafe void DiscardReinforcementRoundingManager(DiscardedObjectsHospice* hospice, ReinforcementRoundingManager* discarded)
	{
		NativeHost.Hospice.Admit(hospice, discarded);
	}
}
