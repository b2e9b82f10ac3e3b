/*
 * Moves native object pointers between managed proxy objects and pointer-sized slots. Creator
 * methods wrap a native pointer in its proxy and pass the ownership flag through unchanged.
 * ProxyToNative methods write a proxy's native pointer into an out slot, and
 * ManagedProxyToNativeParameter decides what happens when the proxy is null. FromNative methods
 * build proxies back from slots. The slot helpers share one convention: the slot's first 8 bytes
 * hold the pointer and zero means empty; Take reads and empties, Peek only reads, Release destroys
 * the object and empties the slot, and Assign and Move store a pointer. The GCHandle helpers keep
 * managed objects reachable from a slot as an integer handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Passes owned through unchanged, so the caller, not this method, decides whether the new
    /// proxy answers for the native definition.
    /// </summary>
    internal static unsafe object RebarShapeMultiplanarDefinitionProxy_RebarShapeMultiplanarDefinition_Creator(RebarShapeMultiplanarDefinition* pNativeObj, bool owned)
    {
        return new RebarShapeMultiplanarDefinitionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// With a null managed object, a null convParam leaves *nativeObj untouched, so the caller must
    /// have set it beforehand. AllowNull writes null, and any other option throws an argument-null
    /// error that names convParam.ArgName.
    /// </summary>
    internal static unsafe void DocumentProxyToNative(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Only a null proxy reaches the choice below. A non-null proxy falls through to the last
        // statement, which always overwrites *nativeObj.
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                // The FunctionIdProxy only labels the exception with the converter's source
                // location and function name. It is built only on this throwing path, so a
                // successful conversion allocates nothing extra.
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 37, "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative");
                // convParam.ToString() is the third argument, so the exception carries the
                // conversion parameter's text next to the argument name.
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (ControlledConstDocAccess*)managedObj.getNativeObjectAsControlledConstDocAccess();
    }

    /// <summary>
    /// Same pattern as the multiplanar creator: owned is forwarded as given.
    /// </summary>
    internal static unsafe object RebarShapeProxy_RebarShape_Creator(RebarShape* pNativeObj, bool owned)
    {
        return new RebarShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Turns the pointer held in a result slot into a proxy. For a non-null pointer the slot is
    /// emptied before the proxy is built, so the proxy becomes its only holder, and a later
    /// ReleaseSpliceByRulesResultHandle on that slot finds zero and destroys nothing. For a null
    /// pointer the proxy is set to null and the slot is left as it was.
    /// </summary>
    internal static unsafe void RebarSpliceByRulesResultFromNative(NativeLongSlot114* nativeObj, ref RebarSpliceByRulesResultProxy managedObj)
    {
        // The slot is read as a pointer to a pointer. Its first 8 bytes are the native address,
        // and the slot type itself adds nothing.
        RebarSpliceByRulesResult* native = *(RebarSpliceByRulesResult**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(RebarSpliceByRulesResult**)nativeObj = null;
            // Uses the one-argument constructor, unlike ReinforcementAbbreviationTagFromNative,
            // which passes owned explicitly.
            managedObj = new RebarSpliceByRulesResultProxy(native);
        }
    }

    /// <summary>
    /// Same null handling as DocumentProxyToNative: with no convParam nothing is written,
    /// AllowNull writes null, and any other option throws.
    /// </summary>
    internal static unsafe void RebarSpliceRulesProxyToNative(RebarSpliceRulesProxy managedObj, RebarSpliceRules** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Tests with == where the other converters use is null. If the proxy type overloads ==,
        // the two tests can give different answers, so check this before making them match.
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                // Only the header, the line and the function name differ from the Document
                // converter's location, and they identify this converter in the error.
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceRulesProxyTypeConverter.h", 76, "APIRebarSpliceRulesProxyTypeConverter::ManagedToNative");
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (RebarSpliceRules*)managedObj.getNativeObjectAsRebarSpliceRules();
    }

    internal static unsafe object RebarSpliceRulesProxy_RebarSpliceRules_Creator(RebarSpliceRules* pNativeObj, bool owned)
    {
        return new RebarSpliceRulesProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Null handling is the same as in DocumentProxyToNative: with no convParam nothing is written,
    /// AllowNull writes null, and any other option throws.
    /// </summary>
    internal static unsafe void TransactionProxyToNative(TransactionProxy managedObj, Transaction** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitDBAPI\\inc\\APITransactionProxyTypeConverter.h", 76, "APITransactionProxyTypeConverter::ManagedToNative");
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (Transaction*)managedObj.getNativeObjectAsTransaction();
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the slot without reading or freeing what was there. It returns
    /// the same pointer so the call can be used inline when a slot is set up. Use it only on fresh
    /// slots or on ones already taken or released, because a live pointer cleared here can no
    /// longer be reached through the slot.
    /// </summary>
    internal static unsafe RebarVertexHandle* ClearRebarVertexHandle(RebarVertexHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Gives the empty state that TakeSpliceRulesHandle, PeekSpliceRulesHandle and
    /// ReleaseSpliceRulesHandle expect on this slot type. Release on a slot cleared here does
    /// nothing.
    /// </summary>
    internal static unsafe NativeLongSlot117* ClearSpliceRulesHandle(NativeLongSlot117* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe RebarGeometryHandle* ClearRebarGeometryHandle(RebarGeometryHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Empty starting state for the slot type that the splice geometry Take, Peek, Release and
    /// Assign methods work on.
    /// </summary>
    internal static unsafe NativeLongSlot115* ClearSpliceGeometryHandle(NativeLongSlot115* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe object RebarSystemSpanSymbolProxy_RebarSystemSpanSymbol_Creator(RebarSystemSpanSymbol* pNativeObj, bool owned)
    {
        return new RebarSystemSpanSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Unlike the slot-based FromNative methods, this one receives the native pointer directly and
    /// creates the proxy with owned false. Nothing is zeroed, and destroying the data stays with
    /// whoever holds the pointer.
    /// </summary>
    internal static unsafe void RebarUpdateCurvesDataFromNative(RebarUpdateCurvesData* nativeObj, ref RebarUpdateCurvesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new RebarUpdateCurvesDataProxy(nativeObj, false);
        }
    }

    internal static unsafe ConstraintHandle* ClearConstraintHandle(ConstraintHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe OptionsHandle* ClearOptionsHandle(OptionsHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Empty starting state for the CurveLoopHandle slots used by TakeCurveLoop, PeekCurveLoop and
    /// ReleaseCurveLoop.
    /// </summary>
    internal static unsafe CurveLoopHandle* ClearCurveLoopHandle(CurveLoopHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The slot is emptied just as in RebarSpliceByRulesResultFromNative, but here the proxy is
    /// built with owned true. After the call the proxy, not the slot, is responsible for the tag.
    /// </summary>
    internal static unsafe void ReinforcementAbbreviationTagFromNative(NativeLongSlot124* nativeObj, ref ReinforcementAbbreviationTagProxy managedObj)
    {
        ReinforcementAbbreviationTag* native = *(ReinforcementAbbreviationTag**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(ReinforcementAbbreviationTag**)nativeObj = null;
            managedObj = new ReinforcementAbbreviationTagProxy(native, true);
        }
    }

    internal static unsafe object ReinforcementDataProxy_ReinforcementData_Creator(ReinforcementData* pNativeObj, bool owned)
    {
        return new ReinforcementDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The ForgeTypeId converter, with the same three-way null handling. A non-null proxy's pointer
    /// always replaces *nativeObj.
    /// </summary>
    internal static unsafe void ForgeTypeIdProxyToNative(ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIForgeTypeIdProxyTypeConverter.h", 67, "APIForgeTypeIdProxyTypeConverter::ManagedToNative");
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (ForgeTypeId*)managedObj.getNativeObjectAsForgeTypeId();
    }

    internal static unsafe object ReinforcementRoundingManagerProxy_ReinforcementRoundingManager_Creator(ReinforcementRoundingManager* pNativeObj, bool owned)
    {
        return new ReinforcementRoundingManagerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Settings converter with the same null handling. The pointer comes from
    /// getNativeObjectAsReinforcementSettings.
    /// </summary>
    internal static unsafe void ReinforcementSettingsProxyToNative(ReinforcementSettingsProxy managedObj, ReinforcementSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIReinforcementSettingsProxyTypeConverter.h", 76, "APIReinforcementSettingsProxyTypeConverter::ManagedToNative");
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (ReinforcementSettings*)managedObj.getNativeObjectAsReinforcementSettings();
    }

    internal static unsafe object ReinforcementSettingsProxy_ReinforcementSettings_Creator(ReinforcementSettings* pNativeObj, bool owned)
    {
        return new ReinforcementSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed UnitsProxy maps to the native AUnits type, so the proxy and native names differ
    /// here even though the null handling is the same.
    /// </summary>
    internal static unsafe void UnitsProxyToNative(UnitsProxy managedObj, AUnits** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            else
            {
                FunctionIdProxy funcId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIAUnitsProxyTypeConverter.h", 70, "APIAUnitsProxyTypeConverter::ManagedToNative");
                throw new ArgumentNullExceptionProxy(funcId, convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = (AUnits*)managedObj.getNativeObjectAsAUnits();
    }

    /// <summary>
    /// Hands the pointer out and empties the slot in one step, so ownership moves to the caller
    /// without the object being destroyed. A later release on the same slot sees zero. On an empty
    /// slot it returns null.
    /// </summary>
    internal static unsafe ReinforcementAbbreviationTag* TakeAbbreviationTagHandle(NativeLongSlot124* handle)
    {
        ReinforcementAbbreviationTag* native = *(ReinforcementAbbreviationTag**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Reads the pointer without touching the slot, so the slot keeps ownership. The returned
    /// pointer lives only as long as the object the slot owns.
    /// </summary>
    internal static unsafe ReinforcementAbbreviationTag* PeekAbbreviationTagHandle(NativeLongSlot124* handle)
    {
        return *(ReinforcementAbbreviationTag**)handle;
    }

    internal static unsafe RebarSpliceRules* TakeSpliceRulesHandle(NativeLongSlot117* handle)
    {
        RebarSpliceRules* native = *(RebarSpliceRules**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarSpliceRules* PeekSpliceRulesHandle(NativeLongSlot117* handle)
    {
        return *(RebarSpliceRules**)handle;
    }

    /// <summary>
    /// Runs the destructor and then frees the memory, but only for a non-null pointer. The slot is
    /// zeroed either way, so a second call, or a call on a slot already taken, does nothing.
    /// </summary>
    internal static unsafe void ReleaseSpliceRulesHandle(NativeLongSlot117* handle)
    {
        RebarSpliceRules* native = *(RebarSpliceRules**)handle;
        if (native != null)
        {
            DestructRebarSpliceRules(native);
            FreeRebarSpliceRules(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same take-and-empty step as TakeAbbreviationTagHandle. RebarSpliceByRulesResultFromNative
    /// does this inline before building its proxy.
    /// </summary>
    internal static unsafe RebarSpliceByRulesResult* TakeSpliceByRulesResultHandle(NativeLongSlot114* handle)
    {
        RebarSpliceByRulesResult* native = *(RebarSpliceByRulesResult**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// After the destructor, the memory goes back through delete with an explicit size rather than
    /// a Free function as in ReleaseSpliceRulesHandle. The zeroing afterwards again makes a
    /// repeated call harmless.
    /// </summary>
    internal static unsafe void ReleaseSpliceByRulesResultHandle(NativeLongSlot114* handle)
    {
        RebarSpliceByRulesResult* native = *(RebarSpliceByRulesResult**)handle;
        if (native != null)
        {
            DestructRebarSpliceByRulesResult(native);
            delete(native, 16ul);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Take on a listening-dimension slot: the caller now holds the pointer and the slot is left at
    /// zero.
    /// </summary>
    internal static unsafe RebarShapeListeningDimension* TakeListeningDimensionHandle(NativeLongSlot109* handle)
    {
        RebarShapeListeningDimension* native = *(RebarShapeListeningDimension**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarShapeListeningDimension* PeekListeningDimensionHandle(NativeLongSlot109* handle)
    {
        return *(RebarShapeListeningDimension**)handle;
    }

    /// <summary>
    /// Take and Peek for shape constraints follow the same rule: Take empties the slot, Peek leaves
    /// it owning the object.
    /// </summary>
    internal static unsafe RebarShapeConstraint* TakeShapeConstraintHandle(NativeLongSlot093* handle)
    {
        RebarShapeConstraint* native = *(RebarShapeConstraint**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarShapeConstraint* PeekShapeConstraintHandle(NativeLongSlot093* handle)
    {
        return *(RebarShapeConstraint**)handle;
    }

    /// <summary>
    /// After this call the caller owns the ReinforcementData. Wrapping it with
    /// ReinforcementDataProxy_ReinforcementData_Creator and owned true would hand that ownership to
    /// the proxy.
    /// </summary>
    internal static unsafe ReinforcementData* TakeReinforcementDataHandle(NativeLongSlot125* handle)
    {
        ReinforcementData* native = *(ReinforcementData**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe ReinforcementData* PeekReinforcementDataHandle(NativeLongSlot125* handle)
    {
        return *(ReinforcementData**)handle;
    }

    /// <summary>
    /// Take for the container iterator slot; ReleaseContainerIterHandle works on the same slot
    /// type.
    /// </summary>
    internal static unsafe RebarContainerCIter* TakeContainerIterHandle(NativeLongSlot064* handle)
    {
        RebarContainerCIter* native = *(RebarContainerCIter**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Passes the stored pointer straight to delete with no separate destructor call, then zeroes
    /// the slot.
    /// </summary>
    internal static unsafe void ReleaseContainerIterHandle(NativeLongSlot064* handle)
    {
        delete(*(void**)handle, 24ul);
        *(long*)handle = 0L;
    }

    internal static unsafe ContainerHandle2* ClearContainerHandle(ContainerHandle2* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Zeroes a BuilderHandle slot and returns it, as the other Clear helpers do.
    /// </summary>
    internal static unsafe BuilderHandle* ClearAkkHandle(BuilderHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe ManagerHandle* ClearAgoHandle(ManagerHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe ListHandle* ClearAklHandle(ListHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Take for the constraints manager. ReleaseConstraintsManager on the same slot afterwards
    /// finds zero and skips the destructor.
    /// </summary>
    internal static unsafe RebarConstraintsManager* TakeConstraintsManager(NativeLongSlot062* handle)
    {
        RebarConstraintsManager* native = *(RebarConstraintsManager**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Destructor first, then delete with a size, both only for a non-null pointer. The slot ends
    /// at zero in every case.
    /// </summary>
    internal static unsafe void ReleaseConstraintsManager(NativeLongSlot062* handle)
    {
        RebarConstraintsManager* native = *(RebarConstraintsManager**)handle;
        if (native != null)
        {
            DestructRebarConstraintsManager(native);
            delete(native, 48ul);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Take leaves the slot empty so that AssignRebarConstraint can store a new pointer without
    /// stranding the old one.
    /// </summary>
    internal static unsafe RebarConstraint* TakeRebarConstraint(NativeLongSlot061* handle)
    {
        RebarConstraint* native = *(RebarConstraint**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Same guarded destroy-then-delete as ReleaseConstraintsManager, followed by unconditional
    /// zeroing.
    /// </summary>
    internal static unsafe void ReleaseRebarConstraint(NativeLongSlot061* handle)
    {
        RebarConstraint* native = *(RebarConstraint**)handle;
        if (native != null)
        {
            DestructRebarConstraint(native);
            delete(native, 40ul);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Stores the pointer without releasing what the slot held before. The slot must already be
    /// empty (cleared, taken or released), or the earlier object can no longer be reached through
    /// it. From then on, ReleaseRebarConstraint on this slot will destroy constraint.
    /// </summary>
    internal static unsafe NativeLongSlot061* AssignRebarConstraint(NativeLongSlot061* handle, RebarConstraint* constraint)
    {
        *(RebarConstraint**)handle = constraint;
        return handle;
    }

    /// <summary>
    /// Take, Peek and Release for the rounding manager follow the shared slot rules.
    /// </summary>
    internal static unsafe RebarRoundingManager* TakeRoundingManager(NativeLongSlot088* handle)
    {
        RebarRoundingManager* native = *(RebarRoundingManager**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarRoundingManager* PeekRoundingManager(NativeLongSlot088* handle)
    {
        return *(RebarRoundingManager**)handle;
    }

    /// <summary>
    /// Guarded destructor and sized delete, then zeroing, as in the other manager releases.
    /// </summary>
    internal static unsafe void ReleaseRoundingManager(NativeLongSlot088* handle)
    {
        RebarRoundingManager* native = *(RebarRoundingManager**)handle;
        if (native != null)
        {
            DestructRebarRoundingManager(native);
            delete(native, 32ul);
        }
        *(long*)handle = 0L;
    }

    internal static unsafe ShapeHandle* ClearAgfHandle(ShapeHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe CollectionHandle* ClearAldHandle(CollectionHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Zeroes the destination before AssignCopyableHandle runs, so that routine sees an empty slot
    /// rather than leftover bytes. The copy itself is left entirely to AssignCopyableHandle.
    /// </summary>
    internal static unsafe CopyableHandle* CopyAgcHandle(CopyableHandle* handle, CopyableHandle* other)
    {
        *(long*)handle = 0L;
        AssignCopyableHandle(handle, other);
        return handle;
    }

    /// <summary>
    /// Clears a splice geometry array slot to zero. Like every Clear helper, it leaves any previous
    /// contents untouched.
    /// </summary>
    internal static unsafe NativeRebarSpliceGeometryArray* ClearAfzHandle(NativeRebarSpliceGeometryArray* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe ResultHandle* ClearAlhHandle(ResultHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Passes the handle itself to its destructor routine instead of reading a pointer out of it,
    /// and does not zero the handle afterwards.
    /// </summary>
    internal static unsafe void ReleaseAliHandle(StandardLib.AliHandle* handle)
    {
        DestructAliHandle(handle);
    }

    /// <summary>
    /// Take for splice options. Pair it with AssignSpliceOptions on the same slot when the pointer
    /// has to be put back.
    /// </summary>
    internal static unsafe RebarSpliceOptions* TakeSpliceOptions(NativeLongSlot116* handle)
    {
        RebarSpliceOptions* native = *(RebarSpliceOptions**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarSpliceOptions* PeekSpliceOptions(NativeLongSlot116* handle)
    {
        return *(RebarSpliceOptions**)handle;
    }

    /// <summary>
    /// Guarded destructor and Free, then zeroing. A slot emptied by TakeSpliceOptions passes
    /// through unchanged.
    /// </summary>
    internal static unsafe void ReleaseSpliceOptionsHandle(NativeLongSlot116* handle)
    {
        RebarSpliceOptions* native = *(RebarSpliceOptions**)handle;
        if (native != null)
        {
            DestructRebarSpliceOptions(native);
            FreeRebarSpliceOptions(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Overwrites the slot without releasing its old pointer, so release or take first when the
    /// slot may still own options.
    /// </summary>
    internal static unsafe NativeLongSlot116* AssignSpliceOptions(NativeLongSlot116* handle, RebarSpliceOptions* options)
    {
        *(RebarSpliceOptions**)handle = options;
        return handle;
    }

    /// <summary>
    /// Take for splice geometry. Clearing the slot first with ClearSpliceGeometryHandle gives a
    /// null result here.
    /// </summary>
    internal static unsafe RebarSpliceGeometry* TakeSpliceGeometry(NativeLongSlot115* handle)
    {
        RebarSpliceGeometry* native = *(RebarSpliceGeometry**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarSpliceGeometry* PeekSpliceGeometry(NativeLongSlot115* handle)
    {
        return *(RebarSpliceGeometry**)handle;
    }

    /// <summary>
    /// Destroys and frees only a non-null geometry, then zeroes the slot.
    /// </summary>
    internal static unsafe void ReleaseSpliceGeometryHandle(NativeLongSlot115* handle)
    {
        RebarSpliceGeometry* native = *(RebarSpliceGeometry**)handle;
        if (native != null)
        {
            DestructRebarSpliceGeometry(native);
            FreeRebarSpliceGeometry(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Stores geometry as-is. ReleaseSpliceGeometryHandle on this slot will later destroy it, so
    /// the pointer must be one that release can free.
    /// </summary>
    internal static unsafe NativeLongSlot115* AssignSpliceGeometryHandle(NativeLongSlot115* handle, RebarSpliceGeometry* geometry)
    {
        *(RebarSpliceGeometry**)handle = geometry;
        return handle;
    }

    /// <summary>
    /// The fabric rounding manager slot follows the same Take, Peek and Release rules as the rebar
    /// one.
    /// </summary>
    internal static unsafe FabricRoundingManager* TakeFabricRoundingManager(FabricHandle* handle)
    {
        FabricRoundingManager* native = *(FabricRoundingManager**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe FabricRoundingManager* PeekFabricRoundingManager(FabricHandle* handle)
    {
        return *(FabricRoundingManager**)handle;
    }

    /// <summary>
    /// Guarded destructor and sized delete, then zeroing.
    /// </summary>
    internal static unsafe void ReleaseFabricRoundingManager(FabricHandle* handle)
    {
        FabricRoundingManager* native = *(FabricRoundingManager**)handle;
        if (native != null)
        {
            DestructFabricRoundingManager(native);
            delete(native, 32ul);
        }
        *(long*)handle = 0L;
    }

    internal static unsafe CurveLoop* TakeCurveLoop(CurveLoopHandle* handle)
    {
        CurveLoop* native = *(CurveLoop**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe CurveLoop* PeekCurveLoop(CurveLoopHandle* handle)
    {
        return *(CurveLoop**)handle;
    }

    /// <summary>
    /// Curve loops are released with a destructor and then Free, guarded by a null test, and the
    /// slot always ends empty.
    /// </summary>
    internal static unsafe void ReleaseCurveLoop(CurveLoopHandle* handle)
    {
        CurveLoop* native = *(CurveLoop**)handle;
        if (native != null)
        {
            DestructCurveLoop(native);
            FreeCurveLoop(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// The slot holds a GCHandle stored as an integer. FromIntPtr turns it back into a handle, and
    /// its Target is returned. The slot must still hold an allocated handle, because for a zeroed
    /// slot FromIntPtr throws InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe object GetGCHandleTarget(GcHandleWrapper* handle)
    {
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        return gcHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGCHandle(GcHandleWrapper* handle)
    {
        // Free releases the handle so its target can be collected once nothing else refers to it.
        // The slot is zeroed afterwards, so a second call reaches FromIntPtr with zero and throws
        // instead of freeing twice.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Allocates a new handle to the same target instead of copying the integer. Source and
    /// destination then each own a separate handle that has to be freed on its own, and freeing one
    /// leaves the target reachable through the other.
    /// </summary>
    internal static unsafe GcHandleWrapper* CopyGCHandle(GcHandleWrapper* handle, GcHandleWrapper* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)source));
        *(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        return handle;
    }

    /// <summary>
    /// Alloc with one argument makes a Normal handle, which keeps target alive until FreeGCHandle
    /// runs on the slot. Any handle already in the slot is overwritten, not freed.
    /// </summary>
    internal static unsafe GcHandleWrapper* AllocGCHandle(GcHandleWrapper* handle, object target)
    {
        *(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(target));
        return handle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGCHandleAmr(GcHandleWrapperB* handle)
    {
        // Same free-and-zero sequence as FreeGCHandle, for the GcHandleWrapperB slot type.
        GCHandle gcHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)handle));
        gcHandle.Free();
        *(long*)handle = 0L;
    }

    internal static unsafe GcHandleWrapperB* CopyGCHandleAmr(GcHandleWrapperB* handle, GcHandleWrapperB* source)
    {
        // As in CopyGCHandle, each slot ends up with its own handle to the one shared target.
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)source));
        *(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        return handle;
    }

    /// <summary>
    /// Holds a Type object through a Normal GCHandle in the slot, so the Type stays reachable while
    /// the slot is set.
    /// </summary>
    internal static unsafe APIUnmanagedBoxes.TypeBoxHandle* AllocTypeHandle(APIUnmanagedBoxes.TypeBoxHandle* handle, Type pObject)
    {
        *(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(pObject));
        return handle;
    }

    /// <summary>
    /// Take, Peek and Release for GLine follow the shared rules for owned slots.
    /// </summary>
    internal static unsafe GLine* TakeGLine(LineHandle* handle)
    {
        GLine* native = *(GLine**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe GLine* PeekGLine(LineHandle* handle)
    {
        return *(GLine**)handle;
    }

    /// <summary>
    /// Destructor and then Free for a non-null line, with the slot zeroed afterwards.
    /// </summary>
    internal static unsafe void ReleaseGLine(LineHandle* handle)
    {
        GLine* native = *(GLine**)handle;
        if (native != null)
        {
            DestructGLine(native);
            FreeGLine(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Like ReleaseAliHandle, this destructs the handle in place and does not zero it.
    /// </summary>
    internal static unsafe void ReleaseAnsHandle(StandardLib.AnsHandle* handle)
    {
        DestructAnsHandle(handle);
    }

    /// <summary>
    /// Empty body: for this handle type, release does nothing.
    /// </summary>
    internal static unsafe void NoOpAnuHandle(CoreRuntime.AnuHandle* handle)
    {
    }

    internal static unsafe void NoOpAexHandle(CoreRuntime.AexHandle* handle)
    {
    }

    /// <summary>
    /// Take for GRep leaves the slot at zero and gives the pointer to the caller.
    /// </summary>
    internal static unsafe GRep* TakeGRep(NativeLongSlot005* handle)
    {
        GRep* native = *(GRep**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe GRep* PeekGRep(NativeLongSlot005* handle)
    {
        return *(GRep**)handle;
    }

    internal static unsafe Pick* TakePick(NativeLongSlot051* handle)
    {
        Pick* native = *(Pick**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe Pick* PeekPick(NativeLongSlot051* handle)
    {
        return *(Pick**)handle;
    }

    /// <summary>
    /// Guarded destructor and Free for Pick, then unconditional zeroing.
    /// </summary>
    internal static unsafe void ReleasePick(NativeLongSlot051* handle)
    {
        Pick* native = *(Pick**)handle;
        if (native != null)
        {
            DestructPick(native);
            FreePick(native);
        }
        *(long*)handle = 0L;
    }

    internal static unsafe SpliceInfo* TakeSpliceInfo(NativeLongSlot131* handle)
    {
        SpliceInfo* native = *(SpliceInfo**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Destroys and frees a non-null SpliceInfo, then empties the slot so that AssignSpliceInfo can
    /// reuse it.
    /// </summary>
    internal static unsafe void ReleaseSpliceInfoHandle(NativeLongSlot131* handle)
    {
        SpliceInfo* native = *(SpliceInfo**)handle;
        if (native != null)
        {
            DestructSpliceInfo(native);
            FreeSpliceInfo(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Writes info over whatever the slot held, without releasing it first.
    /// </summary>
    internal static unsafe NativeLongSlot131* AssignSpliceInfo(NativeLongSlot131* handle, SpliceInfo* info)
    {
        *(SpliceInfo**)handle = info;
        return handle;
    }

    internal static unsafe RebarShapeMultiplanarDefinition* TakeShapeMultiplanarDefinition(NativeLongSlot110* handle)
    {
        RebarShapeMultiplanarDefinition* native = *(RebarShapeMultiplanarDefinition**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarShapeMultiplanarDefinition* PeekShapeMultiplanarDefinition(NativeLongSlot110* handle)
    {
        return *(RebarShapeMultiplanarDefinition**)handle;
    }

    /// <summary>
    /// Guarded destructor and Free for the multiplanar definition, then zeroing. A slot emptied by
    /// TakeShapeMultiplanarDefinition is left alone.
    /// </summary>
    internal static unsafe void ReleaseShapeMultiplanarDefinition(NativeLongSlot110* handle)
    {
        RebarShapeMultiplanarDefinition* native = *(RebarShapeMultiplanarDefinition**)handle;
        if (native != null)
        {
            DestructRebarShapeMultiplanarDefinition(native);
            FreeRebarShapeMultiplanarDefinition(native);
        }
        *(long*)handle = 0L;
    }

    internal static unsafe NativeShapeConstraintCollection* ClearAhrHandle(NativeShapeConstraintCollection* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe DataHandle* ClearApgHandle(DataHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Take and Peek for a shape definition follow the same ownership rules as the other slots.
    /// </summary>
    internal static unsafe RebarShapeDefinition* TakeRebarShapeDefinition(NativeLongSlot104* handle)
    {
        RebarShapeDefinition* native = *(RebarShapeDefinition**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe RebarShapeDefinition* PeekRebarShapeDefinition(NativeLongSlot104* handle)
    {
        return *(RebarShapeDefinition**)handle;
    }

    /// <summary>
    /// Empty body: nothing is done for this handle type.
    /// </summary>
    internal static unsafe void NoOpApkHandle(CoreRuntime.ApkHandle* handle)
    {
    }

    internal static unsafe ElementHandle* ClearAfpHandle(ElementHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe SetHandle* ClearApuHandle(SetHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Take on a Surface slot leaves it at zero, so the caller now answers for the surface.
    /// </summary>
    internal static unsafe Surface* TakeSurface(NativeLongSlot135* handle)
    {
        Surface* native = *(Surface**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe Surface* PeekSurface(NativeLongSlot135* handle)
    {
        return *(Surface**)handle;
    }

    internal static unsafe NativeTransform* TakeTrf(NativeTransformHandle* handle)
    {
        NativeTransform* native = *(NativeTransform**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Hands the stored pointer to DeleteNativeTransform, which does destruction and freeing in one
    /// call, and then zeroes the slot.
    /// </summary>
    internal static unsafe void ReleaseTrf(NativeTransformHandle* handle)
    {
        DeleteNativeTransform(*(NativeTransform**)handle);
        *(long*)handle = 0L;
    }

    internal static unsafe RebarConstrainedHandle* TakeConstrainedHandle(NativeLongSlot060* handle)
    {
        RebarConstrainedHandle* native = *(RebarConstrainedHandle**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Guarded destructor and sized delete, then zeroing, as for the other rebar constraint
    /// objects.
    /// </summary>
    internal static unsafe void ReleaseConstrainedHandle(NativeLongSlot060* handle)
    {
        RebarConstrainedHandle* native = *(RebarConstrainedHandle**)handle;
        if (native != null)
        {
            DestructRebarConstrainedHandle(native);
            delete(native, 48ul);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Stores the pointer without releasing the old one. ReleaseConstrainedHandle will destroy it
    /// later.
    /// </summary>
    internal static unsafe NativeLongSlot060* AssignConstrainedHandle(NativeLongSlot060* handle, RebarConstrainedHandle* constrainedHandle)
    {
        *(RebarConstrainedHandle**)handle = constrainedHandle;
        return handle;
    }

    internal static unsafe EntryHandle* ClearAeeHandle(EntryHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe IteratorHandle* ClearApxHandle(IteratorHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Destructs the handle in place. The handle's bytes are left as they were.
    /// </summary>
    internal static unsafe void ReleaseAqcHandle(StandardLib.AqcHandle* handle)
    {
        DestructAqcHandle(handle);
    }

    /// <summary>
    /// Destroys a non-null failure message and returns its memory with a sized delete, then zeroes
    /// the slot, so a repeated call does nothing.
    /// </summary>
    internal static unsafe void ReleaseFailureMessage(FailureHandle* handle)
    {
        FailureMessage* native = *(FailureMessage**)handle;
        if (native != null)
        {
            DestructFailureMessage(native);
            delete(native, 184ul);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Moves ownership from other to handle. The source is zeroed before the destination is
    /// written, so a move onto itself keeps the pointer: with both pointing at a slot that holds p,
    /// native becomes p, the slot becomes 0, then the slot becomes p again. Anything handle held
    /// before is overwritten without being released.
    /// </summary>
    internal static unsafe FailureHandle* MoveFailureMessage(FailureHandle* handle, FailureHandle* other)
    {
        FailureMessage* native = *(FailureMessage**)other;
        *(long*)other = 0L;
        *(FailureMessage**)handle = native;
        return handle;
    }

    internal static unsafe RebarBendData* TakeBendData(NativeLongSlot058* handle)
    {
        RebarBendData* native = *(RebarBendData**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Passes the stored pointer to a sized delete with no destructor call, then zeroes the slot.
    /// </summary>
    internal static unsafe void ReleaseBendData(NativeLongSlot058* handle)
    {
        delete(*(void**)handle, 144ul);
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Zeroes the destination before AssignCopyHandle runs, as CopyAgcHandle does for its own slot
    /// type.
    /// </summary>
    internal static unsafe CopyHandle* CopyAepHandle(CopyHandle* handle, CopyHandle* other)
    {
        *(long*)handle = 0L;
        AssignCopyHandle(handle, other);
        return handle;
    }

    /// <summary>
    /// Guarded destructor and Free for SpecialParameterValue, then zeroing.
    /// </summary>
    internal static unsafe void ReleaseSpecialParameterValue(NativeLongSlot130* handle)
    {
        SpecialParameterValue* native = *(SpecialParameterValue**)handle;
        if (native != null)
        {
            DestructSpecialParameterValue(native);
            FreeSpecialParameterValue(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Same sequence for DoubleParameterValue. A slot already at zero is only re-zeroed.
    /// </summary>
    internal static unsafe void ReleaseDoubleParameterValue(DoubleValueHandle* handle)
    {
        DoubleParameterValue* native = *(DoubleParameterValue**)handle;
        if (native != null)
        {
            DestructDoubleParameterValue(native);
            FreeDoubleParameterValue(native);
        }
        *(long*)handle = 0L;
    }

    internal static unsafe GCurve* TakeGCurve(CurveHandle* handle)
    {
        GCurve* native = *(GCurve**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe GCurve* PeekGCurve(CurveHandle* handle)
    {
        return *(GCurve**)handle;
    }

    /// <summary>
    /// Same order as MoveFailureMessage: the source is emptied before the destination is written,
    /// so a move onto the same slot keeps the curve. The destination's old pointer is overwritten,
    /// not released.
    /// </summary>
    internal static unsafe CurveHandle* MoveGCurveHandle(CurveHandle* handle, CurveHandle* other)
    {
        GCurve* native = *(GCurve**)other;
        *(long*)other = 0L;
        *(GCurve**)handle = native;
        return handle;
    }

    /// <summary>
    /// Stores curve without releasing the slot's previous curve.
    /// </summary>
    internal static unsafe CurveHandle* AssignGCurve(CurveHandle* handle, GCurve* curve)
    {
        *(GCurve**)handle = curve;
        return handle;
    }

    /// <summary>
    /// Take and Peek for a parameter value follow the shared slot rules.
    /// </summary>
    internal static unsafe ParameterValue* TakeParameterValue(NativeLongSlot044* handle)
    {
        ParameterValue* native = *(ParameterValue**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe ParameterValue* PeekParameterValue(NativeLongSlot044* handle)
    {
        return *(ParameterValue**)handle;
    }

    /// <summary>
    /// Take for GNode empties the slot. The slots returned by OffsetAqiHandle have this same type,
    /// so one array element can be taken at a time.
    /// </summary>
    internal static unsafe GNode* TakeGNode(NativeLongSlot002* handle)
    {
        GNode* native = *(GNode**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe GNode* PeekGNode(NativeLongSlot002* handle)
    {
        return *(GNode**)handle;
    }

    internal static unsafe FilterHandle* ClearAfnHandle(FilterHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    internal static unsafe ArrayHandle* ClearAqiHandle(ArrayHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Reads the array's base address from the slot and returns the address of element index, with
    /// 8 bytes per element. For example, index 3 gives base plus 24. Nothing checks that index is
    /// within the array, so the caller must keep it in range.
    /// </summary>
    internal static unsafe NativeLongSlot002* OffsetAqiHandle(ArrayHandle* handle, int index)
    {
        // The 8L constant makes the multiplication 64-bit, so a large index does not overflow int
        // before being added to the pointer.
        return (NativeLongSlot002*)(*(byte**)handle + index * 8L);
    }

    /// <summary>
    /// Zeroes the destination so that AssignCursorHandle starts from an empty slot.
    /// </summary>
    internal static unsafe CursorHandle* CopyAcpHandle(CursorHandle* handle, CursorHandle* other)
    {
        *(long*)handle = 0L;
        AssignCursorHandle(handle, other);
        return handle;
    }

    /// <summary>
    /// Same zero-then-assign step for map slots, with the copy left to AssignMapHandle.
    /// </summary>
    internal static unsafe MapHandle* CopyAdiHandle(MapHandle* handle, MapHandle* other)
    {
        *(long*)handle = 0L;
        AssignMapHandle(handle, other);
        return handle;
    }

    internal static unsafe Outline* TakeOutline(NativeLongSlot034* handle)
    {
        Outline* native = *(Outline**)handle;
        *(long*)handle = 0L;
        return native;
    }

    internal static unsafe Outline* PeekOutline(NativeLongSlot034* handle)
    {
        return *(Outline**)handle;
    }

    /// <summary>
    /// Passes the stored pointer to DeleteOutline for destruction and freeing in one call, then
    /// zeroes the slot.
    /// </summary>
    internal static unsafe void ReleaseOutline(NativeLongSlot034* handle)
    {
        DeleteOutline(*(Outline**)handle);
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Overwrites the slot with outline. Release or take any outline it still owns first.
    /// </summary>
    internal static unsafe NativeLongSlot034* AssignOutline(NativeLongSlot034* handle, Outline* outline)
    {
        *(Outline**)handle = outline;
        return handle;
    }

    internal static unsafe crs_impl.AdaHandle* ClearAdaHandle(crs_impl.AdaHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Take for ForgeTypeId. ForgeTypeIdProxyToNative writes proxies' pointers into a different,
    /// double-pointer form.
    /// </summary>
    internal static unsafe ForgeTypeId* TakeForgeTypeId(ForgeTypeHandle* handle)
    {
        ForgeTypeId* native = *(ForgeTypeId**)handle;
        *(long*)handle = 0L;
        return native;
    }

    /// <summary>
    /// Destroys and frees a non-null ForgeTypeId, then empties the slot.
    /// </summary>
    internal static unsafe void ReleaseForgeTypeId(ForgeTypeHandle* handle)
    {
        ForgeTypeId* native = *(ForgeTypeId**)handle;
        if (native != null)
        {
            DestructForgeTypeId(native);
            FreeForgeTypeId(native);
        }
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Only a read: the string stays owned by whatever holds the slot.
    /// </summary>
    internal static unsafe AString* PeekAString(StringHandle* handle)
    {
        return *(AString**)handle;
    }
}
