/*
 * Converts between native objects reached through raw pointers and managed proxy objects, in both
 * directions, for single objects and for lists, sets and maps. Native-to-managed converters follow
 * one of two ownership patterns. A borrowed pointer is wrapped with the proxy's second argument
 * false. An owned pointer is read out of a caller's slot, the slot is cleared, and the proxy is
 * built with true, so the proxy becomes the only holder. Proxy lists pass through
 * ProxyListFromNative and ProxyListToNative, which walk native arrays via NativeArraySize,
 * NativeArrayItems and NativeArrayResize, while plain value lists are copied inline. Most
 * managed-to-native converters use ManagedProxyToNativeParameter on a null input to decide whether
 * to write nothing, write a null or empty result, or throw an argument-null exception proxy.
 */
extern alias Part005;
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

/// <summary>
/// The managed converters the other Module1 pieces call: a native object to its proxy and a proxy to its native
/// object, with the null rules of the first commit's own converters.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// Wraps a borrowed face pointer without taking ownership (false). A null pointer produces a
	/// null proxy rather than a proxy around nothing. The converters below that take a plain object
	/// pointer and pass false keep this same rule.
	/// </summary>
	internal static unsafe void APIGFaceProxyTypeConverter_NativeToManagedCommon(GFace* nativeObj, ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.FaceProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap: the element proxy refers to the native element but does not own it, and a
	/// null pointer gives a null proxy.
	/// </summary>
	internal static unsafe void CreateElementFromNative(Element* nativeObj, ref ElementProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new ElementProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// The argument is a slot holding an owned pointer, not the object itself. The pointer is read
	/// from the slot, and if it is present the slot is set to null before the proxy takes it with
	/// true, so ownership moves from the slot to the proxy. A slot already holding null yields a
	/// null proxy and is left as it was. The proxy type comes from the assembly reached through the
	/// Part005 extern alias, so the GRep pointer is cast to that assembly's GeometryElement type.
	/// </summary>
	internal static unsafe void CreateGeometryElementFromNative(NativeLongSlot005* nativeObj, ref Part005::Autodesk.Revit.Proxy.DB.GeometryElementProxy managedObj)
	{
		// Reading the slot dereferences nativeObj itself, so the slot pointer must be valid; only
		// the pointer stored inside it is checked for null.
		global::GRep* released = *(global::GRep**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::GRep**)nativeObj = null;
			managedObj = new Part005::Autodesk.Revit.Proxy.DB.GeometryElementProxy((Part005::GeometryElement*)released, true);
		}
	}

	/// <summary>
	/// Same move-out pattern as the geometry element converter: the parameter value pointer leaves
	/// the slot and the proxy owns it.
	/// </summary>
	internal static unsafe void CreateParameterValueFromNative(NativeLongSlot044* nativeObj, ref ParameterValueProxy managedObj)
	{
		global::ParameterValue* released = *(global::ParameterValue**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::ParameterValue**)nativeObj = null;
			managedObj = new ParameterValueProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed wrap of a bar type; the proxy does not own it.
	/// </summary>
	internal static unsafe void CreateRebarBarTypeFromNative(RebarBarType* nativeObj, ref RebarBarTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarBarTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a bending detail type, with null mapping to null.
	/// </summary>
	internal static unsafe void CreateRebarBendingDetailTypeFromNative(RebarBendingDetailType* nativeObj, ref RebarBendingDetailTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarBendingDetailTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a container element.
	/// </summary>
	internal static unsafe void CreateRebarContainerFromNative(RebarContainer* nativeObj, ref RebarContainerProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarContainerProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a single container item.
	/// </summary>
	internal static unsafe void CreateRebarContainerItemFromNative(RebarContainerItem* nativeObj, ref RebarContainerItemProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarContainerItemProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of the container's parameter manager.
	/// </summary>
	internal static unsafe void CreateRebarContainerParameterManagerFromNative(RebarContainerParameterManager* nativeObj, ref RebarContainerParameterManagerProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarContainerParameterManagerProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a coupler.
	/// </summary>
	internal static unsafe void CreateRebarCouplerFromNative(RebarCoupler* nativeObj, ref RebarCouplerProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarCouplerProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a rebar element; RebarListFromNativeArray below builds the same kind of
	/// proxy for each array entry.
	/// </summary>
	internal static unsafe void CreateRebarFromNative(Rebar* nativeObj, ref RebarProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a hook type.
	/// </summary>
	internal static unsafe void CreateRebarHookTypeFromNative(RebarHookType* nativeObj, ref RebarHookTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarHookTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of host data.
	/// </summary>
	internal static unsafe void CreateRebarHostDataFromNative(RebarHostData* nativeObj, ref RebarHostDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarHostDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of reinforcement data. Compare CreateReinforcementDataFromNative, which moves
	/// an owned pointer out of a slot instead.
	/// </summary>
	internal static unsafe void CreateRebarReinforcementDataFromNative(RebarReinforcementData* nativeObj, ref RebarReinforcementDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarReinforcementDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Owned rounding manager: taken out of its slot, which is cleared, and wrapped with true.
	/// </summary>
	internal static unsafe void CreateRebarRoundingManagerFromNative(NativeLongSlot088* nativeObj, ref RebarRoundingManagerProxy managedObj)
	{
		global::RebarRoundingManager* released = *(global::RebarRoundingManager**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarRoundingManager**)nativeObj = null;
			managedObj = new RebarRoundingManagerProxy(released, true);
		}
	}

	/// <summary>
	/// Owned surface moved from its slot into the proxy. An empty slot gives null.
	/// </summary>
	internal static unsafe void CreateSurfaceFromNative(NativeLongSlot135* nativeObj, ref SurfaceProxy managedObj)
	{
		global::Surface* released = *(global::Surface**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::Surface**)nativeObj = null;
			managedObj = new SurfaceProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed wrap of an element type.
	/// </summary>
	internal static unsafe void ElementTypeFromNativeImpl(ElementType* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.ElementTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of a type id; the proxy refers to the caller's native object.
	/// </summary>
	internal static unsafe void ForgeTypeIdFromNativeImpl(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Owned shape definition moved out of its slot. After this call the slot reads null whenever a
	/// proxy was made.
	/// </summary>
	internal static unsafe void RebarShapeDefinitionFromNativeImpl(NativeLongSlot104* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy managedObj)
	{
		global::RebarShapeDefinition* released = *(global::RebarShapeDefinition**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarShapeDefinition**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeDefinitionProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed wrap of a rebar shape.
	/// </summary>
	internal static unsafe void RebarShapeFromNativeImpl(RebarShape* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Owned multiplanar definition moved from its slot into an owning proxy.
	/// </summary>
	internal static unsafe void RebarShapeMultiplanarDefinitionFromNativeImpl(NativeLongSlot110* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy managedObj)
	{
		global::RebarShapeMultiplanarDefinition* released = *(global::RebarShapeMultiplanarDefinition**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarShapeMultiplanarDefinition**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeMultiplanarDefinitionProxy(released, true);
		}
	}

	/// <summary>
	/// Owned splice rules moved from their slot into an owning proxy.
	/// </summary>
	internal static unsafe void RebarSpliceRulesFromNativeImpl(NativeLongSlot117* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy managedObj)
	{
		global::RebarSpliceRules* released = *(global::RebarSpliceRules**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarSpliceRules**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceRulesProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed wrap of a span symbol.
	/// </summary>
	internal static unsafe void RebarSystemSpanSymbolFromNativeImpl(RebarSystemSpanSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSystemSpanSymbolProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSystemSpanSymbolProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of reinforcement settings.
	/// </summary>
	internal static unsafe void ReinforcementSettingsFromNativeImpl(ReinforcementSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementSettingsProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.ReinforcementSettingsProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap: the document proxy never takes ownership of the native document.
	/// </summary>
	internal static unsafe void CreateDocumentFromNative(ADocument* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.DocumentProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of an area reinforcement; AreaReinforcementListFromNativeArray does the same
	/// for each array entry.
	/// </summary>
	internal static unsafe void CreateAreaReinforcementFromNative(AreaReinforcement* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.AreaReinforcementProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wrap of an area reinforcement type.
	/// </summary>
	internal static unsafe void CreateAreaReinforcementTypeFromNative(AreaReinforcementType* nativeObj, ref AreaReinforcementTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new AreaReinforcementTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// The curve handle is treated as a slot holding a GCurve pointer. The pointer is moved out and
	/// the slot cleared before the owning proxy is built.
	/// </summary>
	internal static unsafe void CreateCurveFromNative(CurveHandle* nativeObj, ref CurveProxy managedObj)
	{
		global::GCurve* released = *(global::GCurve**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::GCurve**)nativeObj = null;
			managedObj = new CurveProxy(released, true);
		}
	}

	/// <summary>
	/// The line handle is treated as a slot holding a GLine pointer, which is moved into an owning
	/// line proxy.
	/// </summary>
	internal static unsafe void CreateLineFromNative(LineHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LineProxy managedObj)
	{
		global::GLine* released = *(global::GLine**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::GLine**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.LineProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed transform: the NativeTransform pointer is reinterpreted as a Trf pointer and
	/// wrapped with false. TransformFromNativeOwned handles the owned case through a slot.
	/// </summary>
	internal static unsafe void CreateTransformFromNative(NativeTransform* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.TransformProxy((global::Trf*)nativeObj, false);
		}
	}

	/// <summary>
	/// On a null input with AllowNull, a null pointer is written to the output. Any other option
	/// throws. If convParam itself is null, the method returns without writing, so the output keeps
	/// its prior value. A non-null input is cast to BendingDetailCustomFieldPropertiesProxy, so any
	/// other implementation of the interface raises InvalidCastException. Its native object is then
	/// reinterpreted as the interface pointer.
	/// </summary>
	internal static unsafe void CustomFieldPropertiesToNative(Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
					return;
				}
				// FunctionIdProxy carries the module and the function string identifying this
				// converter. The argument name and the parameter's string form come from
				// convParam.
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::hxl"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = (ICustomFieldProperties*)((BendingDetailCustomFieldPropertiesProxy)managedObj).getNativeObjectAsBendingDetailCustomFieldProperties();
	}

	/// <summary>
	/// Owned geometry node moved out of its slot into an owning geometry object proxy.
	/// </summary>
	internal static unsafe void CreateGeometryObjectFromNative(NativeLongSlot002* nativeObj, ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj)
	{
		global::GNode* released = *(global::GNode**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::GNode**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.GeometryObjectProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed outline; TakeOutlineFromNative is the owning counterpart that reads from a slot.
	/// </summary>
	internal static unsafe void CreateOutlineFromNative(Outline* nativeObj, ref Autodesk.Revit.Proxy.DB.OutlineProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.OutlineProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed cover type, exposed through RebarCoverTypeProxy.
	/// </summary>
	internal static unsafe void CreateRebarCoverTypeFromNative(CoverType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarCoverTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed end treatment type.
	/// </summary>
	internal static unsafe void CreateEndTreatmentTypeFromNative(EndTreatmentType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.EndTreatmentTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.EndTreatmentTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// The curve loop handle is treated as a slot. Its CurveLoop pointer is moved into an owning
	/// proxy and the slot is cleared.
	/// </summary>
	internal static unsafe void CreateCurveLoopFromNative(CurveLoopHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj)
	{
		global::CurveLoop* released = *(global::CurveLoop**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::CurveLoop**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.CurveLoopProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed fabric area.
	/// </summary>
	internal static unsafe void CreateFabricAreaFromNative(FabricArea* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricAreaProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed fabric area type.
	/// </summary>
	internal static unsafe void CreateFabricAreaTypeFromNative(FabricAreaType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricAreaTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricAreaTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// FabricHandle is treated as a slot holding a rounding manager pointer, which the proxy takes
	/// over with true.
	/// </summary>
	internal static unsafe void CreateFabricRoundingManagerFromNative(FabricHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricRoundingManagerProxy managedObj)
	{
		global::FabricRoundingManager* released = *(global::FabricRoundingManager**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::FabricRoundingManager**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricRoundingManagerProxy(released, true);
		}
	}

	/// <summary>
	/// Borrowed fabric span symbol.
	/// </summary>
	internal static unsafe void CreateFabricReinSpanSymbolFromNative(FabricReinSpanSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricReinSpanSymbolProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricReinSpanSymbolProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed fabric sheet.
	/// </summary>
	internal static unsafe void CreateFabricSheetFromNative(FabricSheet* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricSheetProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricSheetProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed wire item; FabricWireItemListToNative writes these back as raw pointers.
	/// </summary>
	internal static unsafe void CreateFabricWireItemFromNative(FabricWireItem* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Moves the splice options pointer out of its slot like the other owned converters, but the
	/// proxy constructor here takes only the pointer, with no ownership flag.
	/// </summary>
	internal static unsafe void CreateRebarSpliceOptionsFromNative(NativeLongSlot116* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj)
	{
		global::RebarSpliceOptions* released = *(global::RebarSpliceOptions**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarSpliceOptions**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy(released);
		}
	}

	/// <summary>
	/// Borrowed path reinforcement span symbol.
	/// </summary>
	internal static unsafe void CreatePathReinSpanSymbolFromNative(PathReinSpanSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed path reinforcement.
	/// </summary>
	internal static unsafe void CreatePathReinforcementFromNative(PathReinforcement* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Borrowed path reinforcement type.
	/// </summary>
	internal static unsafe void CreatePathReinforcementTypeFromNative(PathReinforcementType* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Owned reinforcement data moved out of its slot; contrast the borrowed
	/// CreateRebarReinforcementDataFromNative.
	/// </summary>
	internal static unsafe void CreateReinforcementDataFromNative(NativeLongSlot125* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj)
	{
		global::ReinforcementData* released = *(global::ReinforcementData**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::ReinforcementData**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy(released, true);
		}
	}

	/// <summary>
	/// Owned shape constraint moved from its slot. The list form is
	/// CreateRebarShapeConstraintListFromNative.
	/// </summary>
	internal static unsafe void CreateRebarShapeConstraintFromNative(NativeLongSlot093* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy managedObj)
	{
		global::RebarShapeConstraint* released = *(global::RebarShapeConstraint**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarShapeConstraint**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraintProxy(released, true);
		}
	}

	/// <summary>
	/// Same null rules as CustomFieldPropertiesToNative: AllowNull writes null, other options
	/// throw, and a null convParam returns without writing. A non-null proxy hands over its native
	/// pointer with no cast.
	/// </summary>
	internal static unsafe void RebarShapeDefinitionBySegmentsToNative(RebarShapeDefinitionBySegmentsProxy managedObj, RebarShapeDefinitionBySegments** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
				{
					*nativeObj = null;
					return;
				}
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::ijt"), convParam.ArgName, convParam.ToString());
			}
			return;
		}
		*nativeObj = managedObj.getNativeObjectAsRebarShapeDefinitionBySegments();
	}

	/// <summary>
	/// Owned listening dimension moved from its slot into an owning proxy.
	/// </summary>
	internal static unsafe void CreateRebarShapeListeningDimensionFromNative(NativeLongSlot109* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy managedObj)
	{
		global::RebarShapeListeningDimension* released = *(global::RebarShapeListeningDimension**)nativeObj;
		if (released == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::RebarShapeListeningDimension**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarShapeListeningDimensionProxy(released, true);
		}
	}

	/// <summary>Reads a native array of object pointers; owned elements are moved out of the array into their proxies.</summary>
	private static unsafe IList<M> ProxyListFromNative<M>(void* nativeObj, Func<IntPtr, M> make, bool moveOut) where M : class
	{
		// A new list is returned even when the count is zero, so callers receive an empty list
		// rather than null.
		List<M> list = new List<M>();
		// The list gets one entry per native slot. A zero pointer becomes a null entry instead of
		// being skipped, so managed index i always matches native index i.
		long count = NativeArraySize(nativeObj);
		IntPtr* items = (IntPtr*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			IntPtr item = items[i];
			list.Add(item == IntPtr.Zero ? null : make(item));
			// With moveOut, each slot is zeroed after its proxy is built, so the native array
			// stops pointing at objects the proxies now own. Borrowed lists pass false and leave
			// the array as it was.
			if (moveOut)
			{
				items[i] = IntPtr.Zero;
			}
		}
		return list;
	}

	/// <summary>Writes the native objects of the proxies into a native array of pointers.</summary>
	private static unsafe void ProxyListToNative<M>(IList<M> managedObj, void* nativeObj, ManagedProxyToNativeParameter convParam, Func<M, IntPtr> get, string function) where M : class
	{
		// A null list with AllowNull resizes the native array to zero, so it ends empty. Any other
		// case, including a null convParam, throws. The null-conditional reads keep the throw
		// itself from failing when convParam is null.
		if (managedObj == null)
		{
			if (convParam != null && convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				NativeArrayResize(nativeObj, 0L, 8ul);
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, function), convParam?.ArgName, convParam?.ToString());
		}
		// NativeArrayResize returns item storage for Count slots of 8 bytes each, the size of a
		// pointer in a 64-bit process. Every slot up to Count is then written, so none keeps stale
		// contents.
		IntPtr* items = (IntPtr*)NativeArrayResize(nativeObj, managedObj.Count, 8ul);
		for (int i = 0; i < managedObj.Count; i++)
		{
			// The getter runs only for non-null entries; a null entry becomes a zero pointer. For
			// example, [a, null] writes a's pointer and then zero.
			items[i] = managedObj[i] == null ? IntPtr.Zero : get(managedObj[i]);
		}
	}

	internal static unsafe void AreaReinforcementListFromNativeArray(NativeAreaReinforcementArray* nativeObj, ref IList<AreaReinforcementProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list: each entry wraps its pointer with false and the native array keeps its
		// pointers.
		managedObj = ProxyListFromNative<AreaReinforcementProxy>(nativeObj, p => new AreaReinforcementProxy((AreaReinforcement*)(void*)p, false), false);
	}

	internal static unsafe void FabricAreaListFromNativeArray(NativeFabricAreaArray* nativeObj, ref IList<FabricAreaProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list of fabric areas; the array is not modified.
		managedObj = ProxyListFromNative<FabricAreaProxy>(nativeObj, p => new FabricAreaProxy((FabricArea*)(void*)p, false), false);
	}

	internal static unsafe void FabricSheetListFromNativeArray(NativeFabricSheetArray* nativeObj, ref IList<FabricSheetProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list of fabric sheets.
		managedObj = ProxyListFromNative<FabricSheetProxy>(nativeObj, p => new FabricSheetProxy((FabricSheet*)(void*)p, false), false);
	}

	internal static unsafe void PathReinforcementListFromNativeArray(NativePathReinforcementArray* nativeObj, ref IList<PathReinforcementProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list of path reinforcements.
		managedObj = ProxyListFromNative<PathReinforcementProxy>(nativeObj, p => new PathReinforcementProxy((PathReinforcement*)(void*)p, false), false);
	}

	internal static unsafe void RebarContainerListFromNativeArray(NativeRebarContainerArray* nativeObj, ref IList<RebarContainerProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list of containers.
		managedObj = ProxyListFromNative<RebarContainerProxy>(nativeObj, p => new RebarContainerProxy((RebarContainer*)(void*)p, false), false);
	}

	internal static unsafe void RebarListFromNativeArray(NativeRebarArray* nativeObj, ref IList<RebarProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		// Borrowed list of rebars; RebarListToNativeArray is the reverse direction.
		managedObj = ProxyListFromNative<RebarProxy>(nativeObj, p => new RebarProxy((Rebar*)(void*)p, false), false);
	}

	internal static unsafe void RebarConstrainedHandleListFromNativeOwned(ManagerHandle* nativeObj, ref IList<RebarConstrainedHandleProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list: each handle proxy is built with true and every source slot is zeroed after
		// its proxy is made.
		managedObj = ProxyListFromNative<RebarConstrainedHandleProxy>(nativeObj, p => new RebarConstrainedHandleProxy((RebarConstrainedHandle*)(void*)p, true), true);
	}

	internal static unsafe void RebarConstraintListFromNativeOwned(ContainerHandle2* nativeObj, ref IList<RebarConstraintProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list whose constraint proxies take only the pointer; the array's slots are still
		// cleared.
		managedObj = ProxyListFromNative<RebarConstraintProxy>(nativeObj, p => new RebarConstraintProxy((RebarConstraint*)(void*)p), true);
	}

	internal static unsafe void ReferenceListFromNativeOwned(ShapeHandle* nativeObj, ref IList<ReferenceProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of references built from Pick pointers; the array ends with all slots zeroed.
		managedObj = ProxyListFromNative<ReferenceProxy>(nativeObj, p => new ReferenceProxy((Pick*)(void*)p, true), true);
	}

	internal static unsafe void ReinforcementDataListFromNativeOwned(NativeReinforcementDataArray* nativeObj, ref IList<ReinforcementDataProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of reinforcement data proxies, with the slots cleared.
		managedObj = ProxyListFromNative<ReinforcementDataProxy>(nativeObj, p => new ReinforcementDataProxy((ReinforcementData*)(void*)p, true), true);
	}

	internal static unsafe void kad(ElementHandle* nativeObj, ref IList<CurveLoopProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Builds owning CurveLoop proxies from the array and zeroes each slot it reads.
		managedObj = ProxyListFromNative<CurveLoopProxy>(nativeObj, p => new CurveLoopProxy((CurveLoop*)(void*)p, true), true);
	}

	internal static unsafe void CreateCurveListFromNative(EntryHandle* nativeObj, ref IList<CurveProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of curves; each GCurve pointer moves into a proxy built with true.
		managedObj = ProxyListFromNative<CurveProxy>(nativeObj, p => new CurveProxy((GCurve*)(void*)p, true), true);
	}

	internal static unsafe void CreateRebarSpliceGeometryListFromNative(NativeRebarSpliceGeometryArray* nativeObj, ref IList<RebarSpliceGeometryProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list whose splice geometry proxies take only the pointer, with the slots cleared.
		managedObj = ProxyListFromNative<RebarSpliceGeometryProxy>(nativeObj, p => new RebarSpliceGeometryProxy((RebarSpliceGeometry*)(void*)p), true);
	}

	internal static unsafe void CreateRebarShapeConstraintListFromNative(NativeShapeConstraintCollection* nativeObj, ref IList<RebarShapeConstraintProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of shape constraints, the list form of CreateRebarShapeConstraintFromNative.
		managedObj = ProxyListFromNative<RebarShapeConstraintProxy>(nativeObj, p => new RebarShapeConstraintProxy((RebarShapeConstraint*)(void*)p, true), true);
	}

	internal static unsafe void CreateAbbreviationTagListFromNative(NativeAbbreviationTagCollection* nativeObj, ref IList<ReinforcementAbbreviationTagProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of abbreviation tags, with the slots cleared.
		managedObj = ProxyListFromNative<ReinforcementAbbreviationTagProxy>(nativeObj, p => new ReinforcementAbbreviationTagProxy((ReinforcementAbbreviationTag*)(void*)p, true), true);
	}

	internal static unsafe void CreateListeningDimensionListFromNative(NativeShapeListeningDimensionCollection* nativeObj, ref IList<RebarShapeListeningDimensionProxy> managedObj, _api_proxytype_tag_ownerarr tag)
	{
		// Owned list of listening dimensions, with the slots cleared.
		managedObj = ProxyListFromNative<RebarShapeListeningDimensionProxy>(nativeObj, p => new RebarShapeListeningDimensionProxy((RebarShapeListeningDimension*)(void*)p, true), true);
	}

	internal static unsafe void RebarConstrainedHandleListToNativeOwned(ref IList<RebarConstrainedHandleProxy> managedObj, NativeHandle4* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes each handle's native pointer into the array. The string names this converter in
		// any argument-null exception.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsRebarConstrainedHandle(), "Module1::RebarConstrainedHandleListToNativeOwned");
	}

	internal static unsafe void RebarConstraintListToNativeOwned(ref IList<RebarConstraintProxy> managedObj, NativeHandle5* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes each constraint's native pointer; null entries become zero.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsRebarConstraint(), "Module1::RebarConstraintListToNativeOwned");
	}

	internal static unsafe void RebarListToNativeArray(ref IList<RebarProxy> managedObj, NativeHandle7* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Writes rebar pointers, the reverse of RebarListFromNativeArray.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsRebar(), "Module1::RebarListToNativeArray");
	}

	internal static unsafe void ReferenceListToNativeArray(ref IList<ReferenceProxy> managedObj, NativeHandle1* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Writes each reference's Pick pointer into an array.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsPick(), "Module1::ReferenceListToNativeArray");
	}

	internal static unsafe void ReferenceListToNativeOwned(ref IList<ReferenceProxy> managedObj, DetailHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Same getter as ReferenceListToNativeArray but a different native handle type, so both
		// kinds of reference arrays are filled the same way.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsPick(), "Module1::ReferenceListToNativeOwned");
	}

	internal static unsafe void CurveArrayToNative(ref IList<CurveProxy> managedObj, NativeCurveArray* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Writes GCurve pointers into a curve array.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsGCurve(), "Module1::jyh");
	}

	internal static unsafe void CurveListToNative(ref IList<CurveProxy> managedObj, ConstraintHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes GCurve pointers into an owning curve array handle.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsGCurve(), "Module1::jzq");
	}

	internal static unsafe void GeometryObjectListToNative(ref IList<GeometryObjectProxy> managedObj, BrushHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes each geometry object's GNode pointer.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsGNode(), "Module1::jzk");
	}

	internal static unsafe void CurveLoopListToNative(ref IList<CurveLoopProxy> managedObj, FabricHandle2* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes curve loop pointers.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsCurveLoop(), "Module1::kac");
	}

	internal static unsafe void FabricWireItemListToNative(ref IList<FabricWireItemProxy> managedObj, FabricSheetHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		// Writes wire item pointers.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsFabricWireItem(), "Module1::kas");
	}

	internal static unsafe void RebarSpliceGeometryListToNative(ref IList<RebarSpliceGeometryProxy> managedObj, GroupHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes splice geometry pointers.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsRebarSpliceGeometry(), "Module1::kay");
	}

	internal static unsafe void RebarShapeConstraintListToNative(ref IList<RebarShapeConstraintProxy> managedObj, NativeHandle8* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Writes shape constraint pointers, the reverse of
		// CreateRebarShapeConstraintListFromNative.
		ProxyListToNative(managedObj, nativeObj, convParam, m => (IntPtr)m.getNativeObjectAsRebarShapeConstraint(), "Module1::keg");
	}

	/// <summary>
	/// A list of lists maps to a native array whose elements are themselves native arrays. A null
	/// outer list is handed to ProxyListToNative with a null getter. That call only reaches its
	/// null branch, so the getter is never invoked, and the outcome follows the same AllowNull
	/// rule.
	/// </summary>
	internal static unsafe void CurveListListToNativeArray(ref IList<IList<CurveProxy>> managedObj, NativeHandle6* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		if (managedObj == null)
		{
			ProxyListToNative<CurveProxy>(null, nativeObj, convParam, null, "Module1::CurveListListToNativeArray");
			return;
		}
		// The outer array is resized with sizeof(NativeHandle6) per element, so items + i steps
		// across whole inner array handles rather than bytes.
		NativeHandle6* items = (NativeHandle6*)NativeArrayResize(nativeObj, managedObj.Count, (ulong)sizeof(NativeHandle6));
		for (int i = 0; i < managedObj.Count; i++)
		{
			// Each inner list fills its own element. An inner null list becomes an empty array
			// under AllowNull and throws otherwise. A throw at index i leaves elements before i
			// already written.
			ProxyListToNative(managedObj[i], items + i, convParam, m => (IntPtr)m.getNativeObjectAsGCurve(), "Module1::CurveListListToNativeArray");
		}
	}

	/// <summary>
	/// Native values are read as 32-bit ints and cast directly to the enum. A value outside the
	/// enum's named members carries through unchanged.
	/// </summary>
	internal static unsafe void RebarHandleBehaviorListFromNativeArray(NativeHandleBehaviorArray* nativeObj, ref IList<RebarHandleBehaviorProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<RebarHandleBehaviorProxy> list = new List<RebarHandleBehaviorProxy>();
		long count = NativeArraySize(nativeObj);
		int* items = (int*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			list.Add((RebarHandleBehaviorProxy)items[i]);
		}
		managedObj = list;
	}

	/// <summary>
	/// The XYZ array is packed as three doubles per point. For example, with a count of 2, point 1
	/// reads items[3], items[4] and items[5].
	/// </summary>
	internal static unsafe void XYZListFromNativeArray(NativeXYZArray* nativeObj, ref IList<XYZProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<XYZProxy> list = new List<XYZProxy>();
		long count = NativeArraySize(nativeObj);
		double* items = (double*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			list.Add(new XYZProxy(items[3 * i], items[3 * i + 1], items[3 * i + 2]));
		}
		managedObj = list;
	}

	/// <summary>
	/// Copies 32-bit ints one by one into a new list. A zero count gives an empty list.
	/// </summary>
	internal static unsafe void CreateIntListFromNative(CursorHandle* nativeObj, ref IList<int> managedObj, _api_proxytype_tag_arr tag)
	{
		List<int> list = new List<int>();
		long count = NativeArraySize(nativeObj);
		int* items = (int*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			list.Add(items[i]);
		}
		managedObj = list;
	}

	/// <summary>
	/// Each 8-byte native id becomes a new ElementIdProxy holding that long value.
	/// </summary>
	internal static unsafe void CreateElementIdListFromNative(MapHandle* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr tag)
	{
		List<ElementIdProxy> list = new List<ElementIdProxy>();
		long count = NativeArraySize(nativeObj);
		long* items = (long*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			list.Add(new ElementIdProxy(items[i]));
		}
		managedObj = list;
	}

	/// <summary>
	/// A null list with AllowNull returns without resizing, so the native array keeps whatever it
	/// held. Otherwise a null list throws. convParam is read directly here, so it must be non-null
	/// whenever the list is null.
	/// </summary>
	internal static unsafe void ElementIdListToNative(ref IList<ElementIdProxy> managedObj, MapHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::jex"), convParam.ArgName, convParam.ToString());
		}
		long* items = (long*)NativeArrayResize(nativeObj, managedObj.Count, 8ul);
		for (int i = 0; i < managedObj.Count; i++)
		{
			// A null id is written as -1. For example, [5, null] becomes the longs 5 and -1.
			items[i] = managedObj[i] == null ? -1L : managedObj[i].Value;
		}
	}

	/// <summary>
	/// Copies 16-byte Guid values directly, so the native element layout must match System.Guid.
	/// </summary>
	internal static unsafe void CreateGuidListFromNative(CopyableHandle* nativeObj, ref IList<Guid> managedObj, _api_proxytype_tag_arr tag)
	{
		List<Guid> list = new List<Guid>();
		long count = NativeArraySize(nativeObj);
		Guid* items = (Guid*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			list.Add(items[i]);
		}
		managedObj = list;
	}

	internal static unsafe void jzu(crs_impl.AdaHandle* nativeObj, ref ISet<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
	{
		// HashSet.Add ignores an entry equal to one already present, as judged by ElementIdProxy's
		// equality. The set can therefore end up smaller than count.
		HashSet<ElementIdProxy> set = new HashSet<ElementIdProxy>();
		long count = NativeArraySize(nativeObj);
		long* items = (long*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			set.Add(new ElementIdProxy(items[i]));
		}
		managedObj = set;
	}

	/// <summary>
	/// Each map entry occupies two 8-byte slots: a long key followed by a double stored in the next
	/// slot. For a count of 2, the keys are items[0] and items[2], and the values are the bits of
	/// items[1] and items[3] read as doubles.
	/// </summary>
	internal static unsafe void CreateElementIdDoubleMapFromNative(CoreRuntime.NativeElementIdDoubleMap* nativeObj, ref IDictionary<ElementIdProxy, double> managedObj, _api_proxytype_tag_map tag)
	{
		Dictionary<ElementIdProxy, double> map = new Dictionary<ElementIdProxy, double>();
		long count = NativeArraySize(nativeObj);
		long* items = (long*)NativeArrayItems(nativeObj);
		for (long i = 0; i < count; i++)
		{
			// Dictionary.Add throws ArgumentException on a key equal to one already added, so
			// duplicate native keys abort the conversion.
			map.Add(new ElementIdProxy(items[2 * i]), *(double*)(items + 2 * i + 1));
		}
		managedObj = map;
	}

	internal static unsafe void CreateGuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		// Copies the 16 bytes of the native GUID into the managed Guid.
		managedObj = *(Guid*)nativeObj;
	}

	/// <summary>
	/// Guid is a value type, so this converter has no null case; the 16 bytes are written directly.
	/// </summary>
	internal static unsafe void GuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(Guid*)nativeObj = managedObj;
	}

	/// <summary>
	/// A null proxy with AllowNull leaves the native id as it was. A non-null proxy writes its Guid
	/// into the native id's first 16 bytes.
	/// </summary>
	internal static unsafe void ExternalServiceIdToNative(Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::iae"), convParam.ArgName, convParam.ToString());
		}
		*(Guid*)nativeObj = managedObj.Guid;
	}

	/// <summary>
	/// With AllowNull, a null id leaves the native value untouched rather than writing -1, unlike
	/// ElementIdListToNative. A non-null id writes its long value.
	/// </summary>
	internal static unsafe void ElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::hwk"), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = managedObj.Value;
	}

	/// <summary>
	/// Writes X, Y and Z as three consecutive doubles, the same layout XYZListFromNativeArray
	/// reads.
	/// </summary>
	internal static unsafe void XYZToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::hwv"), convParam.ArgName, convParam.ToString());
		}
		double* xyz = (double*)nativeObj;
		xyz[0] = managedObj.X;
		xyz[1] = managedObj.Y;
		xyz[2] = managedObj.Z;
	}

	/// <summary>
	/// Writes U then V as two consecutive doubles. A null input with AllowNull writes nothing.
	/// </summary>
	internal static unsafe void UvProxyToNative(UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::UvProxyToNative"), convParam.ArgName, convParam.ToString());
		}
		double* uv = (double*)nativeObj;
		uv[0] = managedObj.U;
		uv[1] = managedObj.V;
	}

	/// <summary>A link element id is three element ids in a row: host, link instance, linked element.</summary>
	internal static unsafe void LinkElementIdToNative(LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Same null rule as the other single-value writers: AllowNull leaves the native value
		// untouched and anything else throws.
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::hzi"), convParam.ArgName, convParam.ToString());
		}
		long* ids = (long*)nativeObj;
		ids[0] = managedObj.HostElementId.Value;
		ids[1] = managedObj.LinkInstanceId.Value;
		ids[2] = managedObj.LinkedElementId.Value;
	}

	/// <summary>
	/// A non-null string is handed to AssignAString, which fills the native string. A null string
	/// with AllowNull leaves the native string as it was.
	/// </summary>
	internal static unsafe void StringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("Module1", 0, "Module1::hxi"), convParam.ArgName, convParam.ToString());
		}
		AssignAString((bn*)nativeObj, managedObj);
	}

	/// <summary>Non-referenceable objects are copied: the proxy owns its own copy.</summary>
	internal static unsafe void CreateRebarBendDataFromNative(RebarBendData* nativeObj, ref RebarBendDataProxy managedObj)
	{
		// The proxy receives the pointer returned by CopyNativeObject rather than the caller's
		// pointer. A null pointer produces a null proxy without making any copy.
		managedObj = nativeObj == null ? null : new RebarBendDataProxy(CopyNativeObject(nativeObj));
	}

	internal static unsafe void CreateRebarContainerIteratorFromNative(RebarContainerCIter* nativeObj, ref RebarContainerIteratorProxy managedObj)
	{
		// Iterator state is copied in the same way, so advancing the proxy's copy does not move
		// the caller's native iterator.
		managedObj = nativeObj == null ? null : new RebarContainerIteratorProxy(CopyNativeObject(nativeObj));
	}

	internal static unsafe void CreateRebarSpliceFromNative(SpliceInfo* nativeObj, ref RebarSpliceProxy managedObj)
	{
		// The splice info is copied into the proxy's own object, and null gives null.
		managedObj = nativeObj == null ? null : new RebarSpliceProxy(CopyNativeObject(nativeObj));
	}

	/// <summary>Owned objects are moved out of the caller's slot into the proxy.</summary>
	internal static unsafe void ReferenceFromNativeOwned(NativeLongSlot051* nativeObj, ref ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// The slot is cleared whether or not it held a pointer. The earlier slot converters clear
		// only a non-null slot, but the result is the same: the slot ends null and any object is
		// owned by the proxy.
		Pick* released = *(Pick**)nativeObj;
		*(Pick**)nativeObj = null;
		managedObj = released == null ? null : new ReferenceProxy(released, true);
	}

	internal static unsafe void TransformFromNativeOwned(NativeTransformHandle* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// Owned counterpart of CreateTransformFromNative: the Trf pointer leaves the slot and the
		// proxy is built with true.
		Trf* released = *(Trf**)nativeObj;
		*(Trf**)nativeObj = null;
		managedObj = released == null ? null : new TransformProxy(released, true);
	}

	internal static unsafe void TakeOutlineFromNative(NativeLongSlot034* nativeObj, ref OutlineProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// Owned counterpart of CreateOutlineFromNative: the outline moves from the slot into a
		// proxy built with true.
		Outline* released = *(Outline**)nativeObj;
		*(Outline**)nativeObj = null;
		managedObj = released == null ? null : new OutlineProxy(released, true);
	}

}
