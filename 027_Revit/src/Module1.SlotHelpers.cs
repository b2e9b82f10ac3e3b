/*
 * Static unsafe helpers that move pointers between native memory blocks and managed proxy objects.
 * Most helpers treat a block's first 8 bytes as a pointer slot: take (read and zero), move (read
 * from one slot, zero it, write to another), set, reset (destroy, free, zero) and flag-driven
 * delete. Converters turn element, element-type, XYZ, curtain-grid-line and slab-shape-editor
 * proxies to and from native pointers. Their null handling depends on the conversion parameter,
 * and for slab shape editors ownership passes to the proxy. Other helpers keep GCHandles in native
 * slots, do runtime-class checks, and provide placement new/delete pairs that return the given
 * address or do nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
  /// <summary>
  /// Shallow copy: the pointer held at h is written into _Obj, and the object it points to is not
  /// touched.
  /// </summary>
  internal unsafe static void AssignPointerSlot(std.adp** _Obj, std.adp** h)
  {
    *_Obj = *h;
  }

  internal unsafe static void AssignHandleSlot(std.adr** _Obj, std.adr** h)
  {
    *_Obj = *h;
  }

  /// <summary>
  /// Returns n as given. h is not read, so the result does not depend on the container.
  /// </summary>
  internal unsafe static std.ael* ForwardAelPointer(std.adj* h, std.ael* n) => n;

  internal unsafe static std.aen* ForwardAenPointer(std.adm* h, std.aen* n) => n;

  /// <summary>
  /// Returns the slot address as given, with no dereference. This and the similar one-line helpers
  /// below only pass an argument through.
  /// </summary>
  internal unsafe static std.adp** ForwardPointerSlot(std.adp** _Val) => _Val;

  internal unsafe static std.adr** ForwardHandleSlot(std.adr** _Val) => _Val;

  internal unsafe static adv* ForwardAdvPointer(adv* _Arg) => _Arg;

  internal unsafe static adx* ForwardAdxPointer(adx* _Arg) => _Arg;

  /// <summary>
  /// Same single pointer copy as AssignPointerSlot.
  /// </summary>
  internal unsafe static void CopyPointerSlotValue(std.adp** _Obj, std.adp** h)
  {
    *_Obj = *h;
  }

  /// <summary>
  /// Same single pointer copy as AssignHandleSlot, for the adr slot type.
  /// </summary>
  internal unsafe static void CopyHandleSlotValue(std.adr** _Obj, std.adr** h)
  {
    *_Obj = *h;
  }

  /// <summary>
  /// Pass-through helpers: each returns its argument as given.
  /// </summary>
  internal unsafe static std.ael* ReturnAelPointer(std.ael* _Arg) => _Arg;

  internal unsafe static std.aen* ReturnAenPointer(std.aen* _Arg) => _Arg;

  internal unsafe static std.adp** ReturnPointerSlot(std.adp** _Arg) => _Arg;

  internal unsafe static std.adr** ReturnHandleSlot(std.adr** _Arg) => _Arg;

  /// <summary>
  /// The returned node comes entirely from CreateListNode. This method only reinterprets the adj
  /// head as adv and reads its first word.
  /// </summary>
  internal unsafe static std.adp* GetElementIdPlusIndexSlot(std.adj* h, ElementIdPlusIndex* _Val)
  {
    // The first 8 bytes of h are read as a 64-bit value and passed to CreateListNode together with h.
    return CreateListNode((adv*) h, *(long*) h, _Val);
  }

  /// <summary>
  /// Follows the same call shape as GetElementIdPlusIndexSlot, with the adm head reinterpreted as
  /// adx.
  /// </summary>
  internal unsafe static std.adr* GetIndexPlusElementIdSlot(std.adm* h, IndexPlusElementId* _Val)
  {
    // The head's first 8 bytes are read as a 64-bit value and passed along with the head itself.
    return CreateListNode((adx*) h, *(long*) h, _Val);
  }

  /// <summary>
  /// Gives the same result as GetElementIdPlusIndexSlot for the same arguments.
  /// </summary>
  internal unsafe static std.adp* GetElementIdPlusIndexItem(std.adj* h, ElementIdPlusIndex* n)
  {
    return CreateListNode((adv*) h, *(long*) h, n);
  }

  /// <summary>
  /// Gives the same result as GetIndexPlusElementIdSlot for the same arguments.
  /// </summary>
  internal unsafe static std.adr* GetIndexPlusElementIdItem(std.adm* h, IndexPlusElementId* n)
  {
    return CreateListNode((adx*) h, *(long*) h, n);
  }

  internal unsafe static ElementIdPlusIndex* ReturnElementIdPlusIndex(ElementIdPlusIndex* _Arg) => _Arg;

  internal unsafe static IndexPlusElementId* ReturnIndexPlusElementId(IndexPlusElementId* _Arg) => _Arg;

  /// <summary>
  /// Builds one element at _Ptr by copying from h through CopyElementIdPlusIndex. The _Al argument
  /// is not read.
  /// </summary>
  internal unsafe static void InitElementIdPlusIndexRange(adv* _Al, ElementIdPlusIndex* _Ptr, ElementIdPlusIndex* h)
  {
    CopyElementIdPlusIndex(_Ptr, h);
  }

  /// <summary>
  /// Works like InitElementIdPlusIndexRange, for the IndexPlusElementId layout through
  /// CopyIndexPlusElementId.
  /// </summary>
  internal unsafe static void InitIndexPlusElementIdRange(adx* _Al, IndexPlusElementId* _Ptr, IndexPlusElementId* h)
  {
    CopyIndexPlusElementId(_Ptr, h);
  }

  /// <summary>
  /// Copies one element from n into p. The h argument is not read.
  /// </summary>
  internal unsafe static void CopyElementIdPlusIndexRange(adv* h, ElementIdPlusIndex* p, ElementIdPlusIndex* n)
  {
    CopyElementIdPlusIndex(p, n);
  }

  internal unsafe static void CopyIndexPlusElementIdRange(adx* h, IndexPlusElementId* p, IndexPlusElementId* n)
  {
    CopyIndexPlusElementId(p, n);
  }

  /// <summary>
  /// Placement delete does nothing, because the matching placement new below allocates nothing.
  /// </summary>
  internal unsafe static void delete(void* A_0, void* A_1, an.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Placement new returns _Where unchanged, and the size argument is not read. The object is then
  /// built in memory the caller already owns.
  /// </summary>
  internal unsafe static void* @new(ulong __unnamed000, void* _Where, an.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Clears the first 8 bytes of the handle, so GetFirstElementId would then give null. It returns
  /// h for chaining.
  /// </summary>
  internal unsafe static ElementIdListHandle* ZeroWordSlot(ElementIdListHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Has a copy-assignment shape but returns h without writing to either block.
  /// </summary>
  [SpecialName]
  internal unsafe static CurveLoopOpenFlagSettingAccessor* ReturnCurveLoopAccessor(CurveLoopOpenFlagSettingAccessor* h, CurveLoopOpenFlagSettingAccessor* A_0)
  {
    return h;
  }

  /// <summary>
  /// Copies only the first 4 bytes (one int) from rhs into h, then returns h for chaining.
  /// </summary>
  [SpecialName]
  internal unsafe static ElementIterationOptions* AssignElementIterationOptions(ElementIterationOptions* h, ElementIterationOptions* rhs)
  {
    *(int*) h = *(int*) rhs;
    return h;
  }

  /// <summary>
  /// Runs DestructProxyLink on the block in place. Its storage is not freed here.
  /// </summary>
  internal unsafe static void ReleaseProxyLinkAht(aht* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  internal unsafe static void ReleaseProxyLinkAhu(ahu* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  /// <summary>
  /// Reinterprets both blocks as aht and passes them to hvi, then returns the destination h.
  /// </summary>
  internal unsafe static ahu* AssignAhuFromAht(ahu* h, ahu* A_0)
  {
    hvi((aht*) h, (aht*) A_0);
    return h;
  }

  internal unsafe static void ReleaseProxyLinkAid(aid* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  /// <summary>
  /// managedObj is passed by value, so only the native slot can change. A non-null proxy gives its
  /// native element pointer.
  /// </summary>
  internal unsafe static void ConvertElementProxyToNative(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    // With a null proxy, the outcome depends on convParam: no write, a null write, or an
    // exception.
    if ((object) managedObj == null)
    {
      // With no conversion parameter, *nativeObj is left as the caller set it.
      if ((object) convParam == null)
        return;
      // AllowNull is the only option that accepts a null proxy. Any other option goes to the
      // throw.
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = (Element*) 0;
      }
      else
      {
        // The exception carries convParam.ArgName, so the caller can see which argument was null.
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 76, "APIElementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsElement();
  }

  /// <summary>
  /// Applies the same null rules as ConvertElementProxyToNative, writing an ElementType pointer
  /// instead.
  /// </summary>
  internal unsafe static void ConvertElementTypeProxyToNative(Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    if ((object) managedObj == null)
    {
      if ((object) convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
      {
        *nativeObj = (ElementType*) 0;
      }
      else
      {
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementTypeProxyTypeConverter.h", 76, "APIElementTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
    }
    else
      *(long*) nativeObj = (long) managedObj.getNativeObjectAsElementType();
  }

  /// <summary>
  /// Passes the block to hwf. Nothing else is done here.
  /// </summary>
  internal unsafe static void DestroyAivSlot(std.aiv* h)
  {
    hwf(h);
  }

  /// <summary>
  /// Passes the block to hwm. Nothing else is done here.
  /// </summary>
  internal unsafe static void DestroyAjbSlot(std.ajb* h)
  {
    hwm(h);
  }

  /// <summary>
  /// The steps run in this order: destroy with DestructSpecialParameterValue, free with delete, then clear the slot. Clearing it
  /// makes a second reset a no-op rather than a second free. An empty slot is only cleared.
  /// </summary>
  internal unsafe static void ResetSpecialParameterValue(ajp* h)
  {
    // The slot's first 8 bytes hold the owned pointer. It is read once, before any change.
    SpecialParameterValue* pointer = (SpecialParameterValue*) *(long*) h;
    if (pointer != null)
    {
      DestructSpecialParameterValue(pointer);
      delete((void*) pointer);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Runs the same destroy, free, clear sequence, using DestructDoubleParameterValue and delete.
  /// </summary>
  internal unsafe static void ResetDoubleParameterValue(NativeBlock7* h)
  {
    DoubleParameterValue* pointer = (DoubleParameterValue*) *(long*) h;
    if (pointer != null)
    {
      DestructDoubleParameterValue(pointer);
      delete((void*) pointer);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Destroys the message with DestructFailureMessage, frees its 184 bytes, then clears the slot so repeated calls do
  /// nothing.
  /// </summary>
  internal unsafe static void ResetFailureMessage(zr* h)
  {
    // Same null guard as the parameter-value resets: an empty slot skips DestructFailureMessage
    // and the free.
    FailureMessage* pointer = (FailureMessage*) *(long*) h;
    if (pointer != null)
    {
      DestructFailureMessage(pointer);
      delete((void*) pointer, 184UL);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Transfers ownership from o to h. If h and o are the same slot holding p, p is read, the slot
  /// is zeroed, and p is written back, so the slot keeps p. Whatever h held before is overwritten
  /// without DestructFailureMessage.
  /// </summary>
  internal unsafe static zr* MoveFailureMessageSlot(zr* h, zr* o)
  {
    FailureMessage* failureMessagePtr = (FailureMessage*) *(long*) o;
    *(long*) o = 0L;
    *(long*) h = (long) failureMessagePtr;
    return h;
  }

  /// <summary>
  /// Hands the GCurve pointer to the caller and leaves the slot empty. The caller then owns the
  /// object.
  /// </summary>
  internal unsafe static GCurve* TakeGCurveSlot(ff* h)
  {
    GCurve* gcurve = (GCurve*) *(long*) h;
    *(long*) h = 0L;
    return gcurve;
  }

  /// <summary>
  /// Same move order as MoveFailureMessageSlot: read o, zero o, write h. This order keeps a
  /// self-move from losing the pointer.
  /// </summary>
  internal unsafe static ff* MoveGCurveSlot(ff* h, ff* o)
  {
    GCurve* gcurve = (GCurve*) *(long*) o;
    *(long*) o = 0L;
    *(long*) h = (long) gcurve;
    return h;
  }

  /// <summary>
  /// Indexes an array of 8-byte ElementIds starting at the slot's base pointer. For example, n = 3
  /// gives base + 24. n is widened to long before the multiply.
  /// </summary>
  internal unsafe static ElementId* GetElementIdAtIndex(ElementIdListHandle* h, int n) => (ElementId*) (n * 8L + *(long*) h);

  /// <summary>
  /// Computes the same address as GetElementIdAtIndex.
  /// </summary>
  internal unsafe static ElementId* GetElementIdAtIndexAlt(ElementIdListHandle* h, int n) => (ElementId*) (n * 8L + *(long*) h);

  /// <summary>
  /// Calls hvi the same way AssignAhuFromAht does.
  /// </summary>
  [SpecialName]
  internal unsafe static ahu* CopyProxyLinkAhu(ahu* h, ahu* A_0)
  {
    hvi((aht*) h, (aht*) A_0);
    return h;
  }

  /// <summary>
  /// Bit 1 of A_0 decides whether storage is freed after DestructSpecialParameterValue runs. When bit 1 is set, bit 4 chooses
  /// a sized delete of 32 bytes; otherwise delete frees it. For example, A_0 = 5 takes the sized path,
  /// A_0 = 1 uses delete, and A_0 = 0 only runs DestructSpecialParameterValue.
  /// </summary>
  internal unsafe static void* DeleteSpecialParameterValue(SpecialParameterValue* h, uint A_0)
  {
    DestructSpecialParameterValue(h);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) != 0)
      {
        delete((void*) h, 32UL);
      }
      else
        delete((void*) h);
    }
    return (void*) h;
  }

  /// <summary>
  /// Uses the same flag rules as DeleteSpecialParameterValue, with DestructDoubleParameterValue and delete in place of DestructSpecialParameterValue and
  /// delete.
  /// </summary>
  internal unsafe static void* DeleteDoubleParameterValue(DoubleParameterValue* h, uint A_0)
  {
    DestructDoubleParameterValue(h);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) != 0)
      {
        delete((void*) h, 32UL);
      }
      else
        delete((void*) h);
    }
    return (void*) h;
  }

  /// <summary>
  /// Only bit 1 matters here. Bit 1 set frees 184 bytes after DestructFailureMessage runs; bit 4 has no effect.
  /// </summary>
  internal unsafe static void* DeleteFailureMessage(FailureMessage* h, uint A_0)
  {
    DestructFailureMessage(h);
    if (((int) A_0 & 1) != 0)
    {
      delete((void*) h, 184UL);
    }
    return (void*) h;
  }

  /// <summary>
  /// count is a number of 8-byte elements, so count = 3 moves 24 bytes. memmove allows the ranges
  /// to overlap. IsVolatile is not read.
  /// </summary>
  internal unsafe static void MoveMemoryBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool IsVolatile)
  {
    memmove(toObj, fromObj, count * 8UL);
  }

  /// <summary>
  /// Returns the owned FailureMessage pointer and zeroes the slot. A later ResetFailureMessage then
  /// has nothing to destroy.
  /// </summary>
  internal unsafe static FailureMessage* TakeFailureMessage(zr* h)
  {
    FailureMessage* failureMessagePtr = (FailureMessage*) *(long*) h;
    *(long*) h = 0L;
    return failureMessagePtr;
  }

  /// <summary>
  /// Returns the base pointer itself, the same address GetElementIdAtIndex gives for n = 0.
  /// </summary>
  internal unsafe static ElementId* GetFirstElementId(ElementIdListHandle* h) => (ElementId*) *(long*) h;

  internal unsafe static ElementId* GetFirstElementIdAlt(ElementIdListHandle* h) => (ElementId*) *(long*) h;

  /// <summary>
  /// Moves a DoubleParameterValue pointer into a NativeBlock117 slot, leaving the source empty.
  /// GetParameterValueFromHf later reads it back as a ParameterValue pointer.
  /// </summary>
  internal unsafe static NativeBlock117* MoveDoubleParameterValueIn(NativeBlock117* h, NativeBlock7* o, void* __unnamed001)
  {
    DoubleParameterValue* parameterValuePtr = (DoubleParameterValue*) *(long*) o;
    *(long*) o = 0L;
    *(long*) h = (long) parameterValuePtr;
    return h;
  }

  /// <summary>
  /// Does the same move for a SpecialParameterValue, into the same kind of NativeBlock117 slot.
  /// </summary>
  internal unsafe static NativeBlock117* MoveSpecialParameterValueIn(NativeBlock117* h, ajp* o, void* __unnamed001)
  {
    SpecialParameterValue* parameterValuePtr = (SpecialParameterValue*) *(long*) o;
    *(long*) o = 0L;
    *(long*) h = (long) parameterValuePtr;
    return h;
  }

  /// <summary>
  /// The by-ref proxy is passed on by value, so ConvertElementProxyToNative can change only the
  /// native slot.
  /// </summary>
  internal unsafe static void ConvertElementProxyRefToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertElementProxyToNative(managedObj, nativeObj, convParam);
  }

  internal unsafe static void ConvertElementTypeProxyRefToNative(ref Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertElementTypeProxyToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Forwards to ConvertElementToManaged, which may replace the caller's proxy variable.
  /// </summary>
  internal unsafe static void ConvertNativeToElementProxy(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj)
  {
    Module1.ConvertElementToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Forwards to ConvertXyzToNative, which fills the native XYZ at nativeObj.
  /// </summary>
  internal unsafe static void ConvertXyzProxyRefToNative(ref Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertXyzToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Forwards to ConvertCurtainGridLineToManaged with the caller's proxy variable.
  /// </summary>
  internal unsafe static void ConvertNativeToCurtainGridLineProxy(CurtainGridLine* nativeObj, ref Autodesk.Revit.Proxy.DB.CurtainGridLineProxy managedObj)
  {
    Module1.ConvertCurtainGridLineToManaged(nativeObj, ref managedObj);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool ElementIdSlotEquals(d.__l2.agx* h, ElementId* val)
  {
    // Compares the pointer held in the slot with val by calling SlotHoldsElementId.
    return Module1.SlotHoldsElementId(*(long*) h, val);
  }

  /// <summary>
  /// Stores the address n itself, not the ElementId value it points to.
  /// </summary>
  internal unsafe static d.__l2.agx* AssignElementIdSlot(d.__l2.agx* h, ElementId* n)
  {
    *(long*) h = (long) n;
    return h;
  }

  /// <summary>
  /// Copies the stored pointer from A_0 into h, so both slots then point at the same ElementId.
  /// </summary>
  [SpecialName]
  internal unsafe static d.__l2.agx* CopyElementIdSlot(d.__l2.agx* h, d.__l2.agx* A_0)
  {
    *(long*) h = *(long*) A_0;
    return h;
  }

  /// <summary>
  /// Hands back ownership and empties the slot, so a ResetSpecialParameterValue that follows does
  /// nothing.
  /// </summary>
  internal unsafe static SpecialParameterValue* TakeSpecialParameterValue(ajp* h)
  {
    SpecialParameterValue* parameterValuePtr = (SpecialParameterValue*) *(long*) h;
    *(long*) h = 0L;
    return parameterValuePtr;
  }

  /// <summary>
  /// Overwrites the slot with p. Any pointer already there is not destroyed first.
  /// </summary>
  internal unsafe static ajp* SetSpecialParameterValue(ajp* h, SpecialParameterValue* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Works like TakeSpecialParameterValue, for the DoubleParameterValue slot.
  /// </summary>
  internal unsafe static DoubleParameterValue* TakeDoubleParameterValue(NativeBlock7* h)
  {
    DoubleParameterValue* parameterValuePtr = (DoubleParameterValue*) *(long*) h;
    *(long*) h = 0L;
    return parameterValuePtr;
  }

  /// <summary>
  /// Overwrites without destroying, like SetSpecialParameterValue.
  /// </summary>
  internal unsafe static NativeBlock7* SetDoubleParameterValue(NativeBlock7* h, DoubleParameterValue* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Returns the pointer stored in the slot. GetAmaPointerSlot instead returns the slot's own
  /// address.
  /// </summary>
  internal unsafe static std.ama* GetAmaPointer(crs.alz* h) => (std.ama*) *(long*) h;

  internal unsafe static std.ama** GetAmaPointerSlot(crs.alz* h) => (std.ama**) h;

  internal unsafe static double* ReturnDoublePointer(double* _Arg) => _Arg;

  internal unsafe static Err* ReturnErrPointer(Err* _Arg) => _Arg;

  /// <summary>
  /// The tag argument only selects this overload. The work is ConvertElementProxyToNative.
  /// </summary>
  internal unsafe static void ConvertElementProxyRefTagToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.ConvertElementProxyToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The tag only selects the overload. The work is ConvertElementTypeProxyToNative.
  /// </summary>
  internal unsafe static void ConvertElementTypeProxyRefTagToNative(ref Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.ConvertElementTypeProxyToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged overload that forwards to ConvertElementToManaged.
  /// </summary>
  internal unsafe static void ConvertNativeToElementProxyTagged(Element* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.ConvertElementToManaged(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Tagged overload that forwards to ConvertXyzToNative.
  /// </summary>
  internal unsafe static void ConvertXyzProxyToNativeTagged(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz __unnamed003)
  {
    Module1.ConvertXyzToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged overload that forwards to ConvertCurtainGridLineToManaged.
  /// </summary>
  internal unsafe static void ConvertNativeToCurtainGridLineProxyTagged(CurtainGridLine* nativeObj, ref Autodesk.Revit.Proxy.DB.CurtainGridLineProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.ConvertCurtainGridLineToManaged(nativeObj, ref managedObj);
  }

  internal unsafe static std.qa* ReturnQaPointer(std.qa* h) => h;

  /// <summary>
  /// Returns a pointer to the smaller value, and _Left on a tie. For example, 3 and 5 return the
  /// pointer to 3; 5 and 3 return the pointer to 3 through _Right.
  /// </summary>
  internal unsafe static uint* MaxUintPointer(uint* _Left, uint* _Right)
  {
    if ((uint) *_Right >= (uint) *_Left)
      return _Left;
    return _Right;
  }

  /// <summary>
  /// Frees with plain delete. _Count is not used to size the free.
  /// </summary>
  internal unsafe static void DeallocateAmaBlock(crs.amo* _Al, std.ama* _Ptr, ulong _Count) => delete((void*) _Ptr);

  /// <summary>
  /// Asks AllocateArray for _Count elements of 16 bytes each, so _Count = 4 requests 64 bytes.
  /// </summary>
  internal unsafe static std.ama* AllocateAmaBlock(crs.amo* _Al, ulong _Count) => (std.ama*) AllocateArray(_Count, 16UL, (void*) 0);

  internal unsafe static crs.amo* CastToAmoPointer(crs.alz* h) => (crs.amo*) h;

  /// <summary>
  /// True when the first 8 bytes are non-zero, meaning a buffer pointer is held.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsAlzNonNull(crs.alz* h) => *(long*) h != 0L;

  internal unsafe static std.amp* CastToAmpPointer(std.amq* h) => (std.amp*) h;

  internal unsafe static amr* CastToAmrPointer(std.amq* h) => (amr*) h;

  internal unsafe static std.ama** GetAmaPointerSlotAlt(crs.alz* h) => (std.ama**) h;

  internal unsafe static void DeallocateRawBlock(crs.amo* h, void* p, ulong __unnamed001) => delete(p);

  /// <summary>
  /// Same 16-byte element size as AllocateAmaBlock, and the hint is passed on to AllocateArray.
  /// </summary>
  internal unsafe static std.ama* AllocateRawBlock(crs.amo* h, ulong nObjects, void* hint) => (std.ama*) AllocateArray(nObjects, 16UL, hint);

  internal unsafe static amr* CastToAmrFromAmv(std.amv* h) => (amr*) h;

  internal unsafe static amr* CastToAmrFromAmq(std.amq* h) => (amr*) h;

  internal unsafe static amr* CastToAmrFromAmvAlt(std.amv* h) => (amr*) h;

  internal unsafe static bool* ReturnBoolPointer(bool* _Arg) => _Arg;

  internal unsafe static std.piecewise_construct_t* ReturnPiecewisePointer(std.piecewise_construct_t* _Arg) => _Arg;

  internal unsafe static std.qa* ReturnQaPointerAlt(std.qa* _Arg) => _Arg;

  internal unsafe static ARuntimeClass** ReturnRuntimeClassSlot(ARuntimeClass** _Arg) => _Arg;

  /// <summary>
  /// Stores the address of the ARuntimeClass pointer, not the class pointer itself.
  /// GetRuntimeClassFromTuple reads it back.
  /// </summary>
  internal unsafe static std.anh* SetRuntimeClassTuple(std.anh* h, ARuntimeClass** n)
  {
    *(long*) h = (long) n;
    return h;
  }

  /// <summary>
  /// The element is a plain pointer, so destroying it needs no work.
  /// </summary>
  internal unsafe static void DestroyAmmSlot(std.amm** _Obj) {}

  internal unsafe static std.ani* ReturnAniPointer(std.ani* _Val) => _Val;

  internal unsafe static void DestroyAniElement(amr* _Al, std.ani* _Ptr) {}

  /// <summary>
  /// Exchange: returns the old slot value and stores the new one. For example, a slot holding A
  /// with *_New_val = B returns A and leaves B.
  /// </summary>
  internal unsafe static std.amm* ExchangeAmmSlot(std.amm** _Val, void** _New_val)
  {
    std.amm* ammPtr = (std.amm*) *_Val;
    *_Val = (std.amm*) *_New_val;
    return ammPtr;
  }

  internal unsafe static std.amp* ReturnAmpPointer(std.amp* _Val) => _Val;

  /// <summary>
  /// Orders by pointer address, not by anything inside the classes. h is not read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsRuntimeClassLess(std.anj* h, ARuntimeClass** _Left, ARuntimeClass** _Right) => *_Left < *_Right;

  internal unsafe static std.amp* CastToAmpFromAmq(std.amq* h) => (std.amp*) h;

  internal unsafe static std.anj* CastToAnjFromAmq(std.amq* h) => (std.anj*) h;

  internal unsafe static std.anj* CastToAnjFromAnk(std.ank* h) => (std.anj*) h;

  /// <summary>
  /// Reinterprets the element's storage as a runtime-class pointer slot.
  /// </summary>
  internal unsafe static ARuntimeClass** CastToRuntimeClassSlot(std.ani* _Val) => (ARuntimeClass**) _Val;

  internal unsafe static std.amm** ReturnAmmSlot(std.amm** _Arg) => _Arg;

  internal unsafe static std.anh* AssignRuntimeClassTuple(std.anh* h, ARuntimeClass** _This_arg)
  {
    *(long*) h = (long) _This_arg;
    return h;
  }

  internal unsafe static std.anh* ReturnAnhPointer(std.anh* _Arg) => _Arg;

  /// <summary>
  /// Builds the element at _Ptr by passing the allocator, the construct tag and both argument
  /// holders to iam.
  /// </summary>
  internal unsafe static void ConstructAniElement(amr* _Al, std.ani* _Ptr, std.piecewise_construct_t* h, std.anh* n, std.qa* o)
  {
    Module1.iam(_Al, _Ptr, h, n, o);
  }

  /// <summary>
  /// Shallow pointer copy between slots.
  /// </summary>
  internal unsafe static void CopyAmmSlotValue(std.amm** _Obj, std.amm** h)
  {
    *_Obj = *h;
  }

  internal unsafe static std.amm** ReturnAmmSlotAlt(std.amm** _Arg) => _Arg;

  internal unsafe static void DestroyAniElementAlt(amr* h, std.ani* p) {}

  internal unsafe static std.amp* ReturnAmpPointerAlt(std.amp* _Val) => _Val;

  /// <summary>
  /// Reinterprets the block as both amp and amr and passes both to iaq.
  /// </summary>
  internal unsafe static void DestroyAmqElements(std.amq* h) => Module1.iaq((std.amp*) h, (amr*) h);

  /// <summary>
  /// Replaces the first word with the pointer ias returns. The old value there is not released
  /// here.
  /// </summary>
  internal unsafe static void ResetAmqBuffer(std.amq* h) => *(long*) h = (long) Module1.ias((amr*) h);

  internal unsafe static std.qa* ReturnQaExactArgs(std.qa* h, std._Exact_args_t A_0) => h;

  /// <summary>
  /// Exact-args form of SetRuntimeClassTuple. It stores the same address.
  /// </summary>
  internal unsafe static std.anh* SetRuntimeClassTupleExact(std.anh* h, std._Exact_args_t __unnamed000, ARuntimeClass** _This_arg)
  {
    *(long*) h = (long) _This_arg;
    return h;
  }

  internal unsafe static std.amm** ReturnAmmSlotValue(std.amm** _Val) => _Val;

  internal unsafe static std.amm** ReturnAmmSlotArg(std.amm** _Arg) => _Arg;

  internal unsafe static std._Zero_then_variadic_args_t* ReturnZeroVariadicArgs(std._Zero_then_variadic_args_t* _Arg) => _Arg;

  /// <summary>
  /// Stores the address of the runtime-class pointer in the first word of h.
  /// </summary>
  internal unsafe static std.anq* SetAnqRuntimeClass(std.anq* h, ARuntimeClass** _Arg)
  {
    *(long*) h = (long) _Arg;
    return h;
  }

  internal unsafe static std.anj* ReturnAnjPointer(std.anj* _Arg) => _Arg;

  internal unsafe static void CopyAmmSlotFrom(std.amm** _Obj, std.amm** h)
  {
    *_Obj = *h;
  }

  internal unsafe static amr* ReturnAmrPointer(amr* h) => h;

  /// <summary>
  /// Reads back the address stored by SetRuntimeClassTuple or AssignRuntimeClassTuple.
  /// </summary>
  internal unsafe static ARuntimeClass** GetRuntimeClassFromTuple(std.anh* _Tuple) => (ARuntimeClass**) *(long*) _Tuple;

  /// <summary>
  /// Same exchange as ExchangeAmmSlot, with the new value given as a typed slot.
  /// </summary>
  internal unsafe static std.amm* ExchangeAmmValues(std.amm** _Val, std.amm** _New_val)
  {
    std.amm* ammPtr = (std.amm*) *_Val;
    *_Val = (std.amm*) *_New_val;
    return ammPtr;
  }

  internal unsafe static std.anh* ReturnAnhPointerAlt(std.anh* _Arg) => _Arg;

  /// <summary>
  /// Forwards to GetBaseRuntimeClass.
  /// </summary>
  internal unsafe static ARuntimeClass* GetBaseClass(ARuntimeClass* pClass) => GetBaseRuntimeClass(pClass);

  /// <summary>
  /// Has an empty body and releases nothing.
  /// </summary>
  internal unsafe static void ReleaseAllocation(ulong A_0, void* A_1) {}

  /// <summary>
  /// The byte size goes to CopyMemoryChecked as both the destination capacity and the length. For example, count
  /// = 2 passes 16 and 16.
  /// </summary>
  internal unsafe static void MoveRawMemoryBlock(void* toObj, void* fromObj, ulong count)
  {
    ulong count1 = count * 8UL;
    CopyMemoryChecked(toObj, count1, fromObj, count1);
  }

  /// <summary>
  /// Returns 9223372036854775807, the largest signed 64-bit value.
  /// </summary>
  internal static long GetMaxLongValue() => long.MaxValue;

  /// <summary>
  /// Another placement delete/new pair, keyed by a different tag type. It behaves the same way:
  /// delete does nothing and new returns _Where.
  /// </summary>
  internal unsafe static void delete(void* A_0, void* A_1, al.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, al.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, v.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, v.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, ac.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, ac.__clr_placement_new_t __unnamed002) => _Where;

  [SpecialName]
  internal unsafe static crs.asn* ReturnAsnPointer(crs.asn* h, crs.asn* A_0) => h;

  internal unsafe static void delete(void* A_0, void* A_1, k.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, k.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Frees the GCHandle stored in the slot and zeroes it, through FreeGcHandle.
  /// </summary>
  internal unsafe static void ReleaseGcHandleAtr(APIUnmanagedBoxes.atr* h)
  {
    FreeGcHandle((ats*) h);
  }

  /// <summary>
  /// Gives h its own new GCHandle to the same target, so each slot can be freed on its own.
  /// </summary>
  internal unsafe static APIUnmanagedBoxes.atr* AssignGcHandleAtr(APIUnmanagedBoxes.atr* h, APIUnmanagedBoxes.atr* A_0)
  {
    CopyGcHandle((ats*) h, (ats*) A_0);
    return h;
  }

  /// <summary>
  /// The slot's first 8 bytes hold a GCHandle as an IntPtr. It must hold a live handle, because
  /// converting zero to a GCHandle throws InvalidOperationException.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static void FreeGcHandle(ats* h)
  {
    System.IntPtr intPtr = new System.IntPtr(*(long*) h);
    GCHandle gcHandle = (GCHandle) intPtr;
    gcHandle.Free();
    *(long*) h = 0L;
  }

  /// <summary>
  /// Allocates a new normal handle to r's target instead of copying r's handle value. Two slots
  /// then never share one handle, so neither Free affects the other. h's old handle is overwritten.
  /// </summary>
  [SpecialName]
  internal unsafe static ats* CopyGcHandle(ats* h, ats* r)
  {
    System.IntPtr intPtr1 = new System.IntPtr(*(long*) r);
    System.IntPtr num;
    GCHandle gcHandle = (GCHandle) intPtr1;
    GCHandle handle = GCHandle.Alloc(gcHandle.Target);
    num = (System.IntPtr) handle;
    *(long*) h = (long) num.ToPointer();
    return h;
  }

  /// <summary>
  /// A normal GCHandle keeps the Type object alive until FreeGcHandle frees this slot.
  /// </summary>
  internal unsafe static APIUnmanagedBoxes.atr* AllocateGcHandleForType(APIUnmanagedBoxes.atr* h, Type pObject)
  {
    System.IntPtr num = (System.IntPtr) GCHandle.Alloc((object) pObject);
    *(long*) h = (long) num.ToPointer();
    return h;
  }

  /// <summary>
  /// Works like AllocateGcHandleForType, writing to the ats slot form directly.
  /// </summary>
  internal unsafe static ats* AllocateGcHandleForTypeAlt(ats* h, Type t)
  {
    System.IntPtr num = (System.IntPtr) GCHandle.Alloc((object) t);
    *(long*) h = (long) num.ToPointer();
    return h;
  }

  internal unsafe static void delete(void* A_0, void* A_1, z.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, z.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, af.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, af.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, i.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, i.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, aa.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Placement new under a different name. It returns _Where unchanged.
  /// </summary>
  internal unsafe static void* PlacementNewAa(ulong __unnamed000, void* _Where, aa.__clr_placement_new_t __unnamed002) => _Where;

  internal unsafe static void delete(void* A_0, void* A_1, f.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, f.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Picks the proxy type by testing IsSlabEdgeSweep, then IsGutterSweep, then IsFasciaSweep, in that order: slab edge, then
  /// gutter, then fascia. The first test that passes wins, so if one sweep passed more than one
  /// test only the earliest type would be built. A sweep that passes none throws, so this never
  /// returns null. The owned flag goes to the new proxy unchanged.
  /// </summary>
  internal unsafe static object HostedSweep_SweepHost_CustomCreator(SweepHost* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return Module1.IsSlabEdgeSweep(pNativeObj) ? (object) new Autodesk.Revit.Proxy.DB.SlabEdgeProxy(pNativeObj, owned) : (!Module1.IsGutterSweep(pNativeObj) ? (!Module1.IsFasciaSweep(pNativeObj) ? throw new Autodesk.Revit.Proxy.Exceptions.InvalidOperationExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APIHostedSweepProxy.cpp", 176, "HostedSweep_SweepHost_CustomCreator"), "Unrecognized HostedSweep type") : (object) new Autodesk.Revit.Proxy.DB.Architecture.FasciaProxy(pNativeObj, owned)) : (object) new Autodesk.Revit.Proxy.DB.Architecture.GutterProxy(pNativeObj, owned));
  }

  /// <summary>
  /// True when the NativeBlock117 slot holds a parameter value moved in by
  /// MoveDoubleParameterValueIn or MoveSpecialParameterValueIn.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsHfNonNull(NativeBlock117* h) => 0L != *(long*) h;

  /// <summary>
  /// Returns the stored pointer as ParameterValue and leaves the slot as it is.
  /// </summary>
  internal unsafe static ParameterValue* GetParameterValueFromHf(NativeBlock117* h) => (ParameterValue*) *(long*) h;

  /// <summary>
  /// Forwards the format string and the value to FormatString, which writes into h.
  /// </summary>
  internal unsafe static void FormatDoubleIntoString(AString* h, char* fmt, double n) => Module1.FormatString(h, fmt, n);

  internal unsafe static void delete(void* A_0, void* A_1, aq.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, aq.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// A null pObject returns null without calling IsKindOf. A non-null object is cast only when IsKindOf
  /// accepts it against the sweep-host runtime class.
  /// </summary>
  internal unsafe static SweepHostAttr* GetSweepHostAttrOrNull(AObject* pObject)
  {
    return pObject != null && Module1.IsKindOf(pObject, Module1.SweepHostAttrRuntimeClass()) ? (SweepHostAttr*) pObject : (SweepHostAttr*) 0;
  }

  /// <summary>
  /// Forwards to SweepHostAttrRuntimeClass, the class that GetSweepHostAttrOrNull tests against.
  /// </summary>
  internal unsafe static ARuntimeClass* GetSweepHostRuntimeClass() => Module1.SweepHostAttrRuntimeClass();

  internal unsafe static void delete(void* A_0, void* A_1, am.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, am.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Follows the same rule with the host-object runtime class: null in, or a failed IsKindOf test, gives
  /// null.
  /// </summary>
  internal unsafe static HostObjAttr* GetHostObjAttrOrNull(AObject* pObject)
  {
    return pObject != null && Module1.IsKindOf(pObject, Module1.HostObjAttrRuntimeClass()) ? (HostObjAttr*) pObject : (HostObjAttr*) 0;
  }

  /// <summary>
  /// Forwards to HostObjAttrRuntimeClass, used by GetHostObjAttrOrNull.
  /// </summary>
  internal unsafe static ARuntimeClass* GetHostObjRuntimeClass() => Module1.HostObjAttrRuntimeClass();

  internal unsafe static void delete(void* A_0, void* A_1, w.__clr_placement_new_t A_2)
  {
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, w.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Moves ownership into a managed proxy built with owned = true, then zeroes the native slot so
  /// only the proxy holds the editor. A zero slot gives a null proxy and stays zero.
  /// </summary>
  internal unsafe static void ConvertNativeToSlabShapeEditorProxy(NativeBlock136* nativeObj, ref Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj)
  {
    long num = *(long*) nativeObj;
    if (num == 0L)
      managedObj = (Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy) null;
    else
      managedObj = new Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy((SlabShapeEditorNative*) num, true);
    *(long*) nativeObj = 0L;
  }

  /// <summary>
  /// Returns the editor pointer and clears the slot, so ReleaseSsePointer will then skip it.
  /// </summary>
  internal unsafe static SlabShapeEditorNative* TakeSsePointer(NativeBlock136* h)
  {
    SlabShapeEditorNative* sse = (SlabShapeEditorNative*) *(long*) h;
    *(long*) h = 0L;
    return sse;
  }

  /// <summary>
  /// Reads the pointer without clearing it, so ownership stays with the slot.
  /// </summary>
  internal unsafe static SlabShapeEditorNative* GetSsePointer(NativeBlock136* h) => (SlabShapeEditorNative*) *(long*) h;

  /// <summary>
  /// Destroys with DestructSlabShapeEditor, frees 40 bytes, then zeroes the slot. A zero slot is left zero.
  /// </summary>
  internal unsafe static void ReleaseSsePointer(NativeBlock136* h)
  {
    // Reads the slot once, before any change.
    SlabShapeEditorNative* pointer = (SlabShapeEditorNative*) *(long*) h;
    if (pointer != null)
    {
      DestructSlabShapeEditor(pointer);
      delete((void*) pointer, 40UL);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Bit 1 of A_0 frees the 40-byte block after DestructSlabShapeEditor runs. With A_0 = 0 the object is only destroyed
  /// in place.
  /// </summary>
  internal unsafe static void* DeleteSsePointer(SlabShapeEditorNative* h, uint A_0)
  {
    DestructSlabShapeEditor(h);
    if (((int) A_0 & 1) != 0)
      delete((void*) h, 40UL);
    return (void*) h;
  }

  /// <summary>
  /// Bit 1 of A_0 frees the 8-byte block after DestructProxyLink releases the link.
  /// </summary>
  internal unsafe static void* DeleteProxyLinkAvz(NativeEditorWeakHandle* h, uint A_0)
  {
    // Destruction always runs. Only the free depends on the flag.
    DestructProxyLink((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same flag rule as DeleteProxyLinkAvz, for the vertex weak handle: bit 1 frees 8 bytes.
  /// </summary>
  internal unsafe static void* DeleteProxyLinkAvy(NativeVertexWeakHandle* h, uint A_0)
  {
    DestructProxyLink((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same flag rule for the crease weak handle.
  /// </summary>
  internal unsafe static void* DeleteProxyLinkAvx(NativeCreaseWeakHandle* h, uint A_0)
  {
    DestructProxyLink((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Destroys the link in place without freeing its 8 bytes.
  /// </summary>
  internal unsafe static void ReleaseProxyLinkAvz(NativeEditorWeakHandle* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  /// <summary>
  /// In-place destruction only, for the vertex weak handle.
  /// </summary>
  internal unsafe static void ReleaseProxyLinkAvy(NativeVertexWeakHandle* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  /// <summary>
  /// In-place destruction only, for the crease weak handle.
  /// </summary>
  internal unsafe static void ReleaseProxyLinkAvx(NativeCreaseWeakHandle* h)
  {
    DestructProxyLink((ProxyLink*) h);
  }

  /// <summary>
  /// The second argument is not read. The result depends only on whether the slot's first word is
  /// zero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsSseSlotNull(NativeBlock136* x, void* __unnamed001) => *(long*) x == 0L;

  /// <summary>
  /// Calls the owner-tagged overload, so the slot's editor moves into an owning proxy.
  /// </summary>
  internal unsafe static void ConvertSseRefToManaged(NativeBlock136* nativeObj, ref Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj) => Module1.ConvertSseOwnerToManaged(nativeObj, ref managedObj, new _api_proxytype_tag_owner());

  internal unsafe static void ConvertSseOwnerToManaged(
    NativeBlock136* nativeObj,
    ref Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj,
    _api_proxytype_tag_owner __unnamed002)
  {
    // Works like ConvertNativeToSlabShapeEditorProxy: a non-zero slot becomes an owning proxy, and
    // the slot is then zeroed.
    long num = *(long*) nativeObj;
    if (num == 0L)
      managedObj = (Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy) null;
    else
      managedObj = new Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy((SlabShapeEditorNative*) num, true);
    *(long*) nativeObj = 0L;
  }

  /// <summary>
  /// The ref-class tag gives the same transfer as the owner tag: the proxy owns the editor and the
  /// slot ends zero.
  /// </summary>
  internal unsafe static void ConvertSseRefTagToManaged(NativeBlock136* nativeObj, ref Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    long num = *(long*) nativeObj;
    if (num == 0L)
      managedObj = (Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy) null;
    else
      managedObj = new Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy((SlabShapeEditorNative*) num, true);
    *(long*) nativeObj = 0L;
  }

  /// <summary>
  /// Placement delete for the u tag type. It does nothing.
  /// </summary>
  internal unsafe static void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2)
  {
  }
}
