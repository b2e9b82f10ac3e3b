internal partial class Module1
{
	/// <summary>
	/// Reads the native enum through the pointer and reinterprets its integer value as the proxy
	/// enum. The cast does not check the range, so a native value with no named proxy member passes
	/// through unchanged. For example, a native 2 becomes the proxy member whose value is 2, or an
	/// unnamed proxy value 2.
	/// </summary>
	internal unsafe static void LeadersPresentationModeFromNative(global::LeadersPresentationMode.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj)
	{
		// The caller must pass a valid, readable pointer, because it is dereferenced with no null
		// test.
		managedObj = (global::Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy)(*nativeObj);
	}

	/// <summary>
	/// Goes the other way from the method above: it writes the proxy's integer value into storage
	/// the caller supplies. nativeObj must point to writable memory laid out as the native enum.
	/// Nothing is allocated, and the write overwrites whatever the slot held.
	/// </summary>
	internal unsafe static void LeadersPresentationModeToNative(ref global::Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj, global::LeadersPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::LeadersPresentationMode.Enum)managedObj;
	}

	/// <summary>
	/// Converts TagModeProxy to the native enum with a plain numeric cast, like the other enum
	/// writers. Out-of-range proxy values are copied through without a check.
	/// </summary>
	internal unsafe static void TagModeToNative(ref global::Autodesk.Revit.Proxy.DB.TagModeProxy managedObj, global::TagMode.Enum* nativeObj, global::ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::TagMode.Enum)managedObj;
	}

	/// <summary>
	/// Hands the native pointer unchanged to ConvertIndependentTagToManaged, which fills the
	/// caller's reference. There is no zero-handle test here, unlike the NativeBlock readers
	/// further down.
	/// </summary>
	internal unsafe static void IndependentTagFromNative(global::IndependentTag* nativeObj, ref global::Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj)
	{
		ConvertIndependentTagToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void LinkElementIdCollectionFromNative(global::crs_impl.ImplRecord078* nativeObj, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.LinkElementIdProxy> managedObj)
	{
		// h is default-initialised and carries no data. Only its static type matters: it picks the
		// set-tagged overload of the conversion helper.
		global::_api_proxytype_tag_set h = default;
		// Passing managedObj by ref lets the helper create a new collection or replace the
		// caller's existing one.
		ConvertLinkElementIdSetToManaged(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ElementCollectionFromNative(global::crs_impl.ImplRecord072* nativeObj, ref global::System.Collections.Generic.ICollection<global::Autodesk.Revit.Proxy.DB.ElementProxy> managedObj)
	{
		// Same tag-dispatch pattern as the link-element reader above, using the same set tag. Here
		// the element type is ElementProxy and the native record type differs.
		global::_api_proxytype_tag_set h = default;
		ConvertElementSetToManaged(nativeObj, ref managedObj, h);
	}

	internal unsafe static void TagHeadPositionOptionsFromNative(global::TagHeadPositionOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy managedObj)
	{
		// Plain enum reinterpretation, with the same unchecked range behaviour as the other enum
		// readers.
		managedObj = (global::Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy)(*nativeObj);
	}

	internal unsafe static void BendingDetailPositionOptionsFromNative(global::BendingDetailPositionOptions.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy managedObj)
	{
		// Numeric cast from the native enum, with no validation of the value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy)(*nativeObj);
	}

	/// <summary>
	/// Each IsNull...Handle method here uses the same test: it reads the block's first eight bytes
	/// as one long. The MarshalAs U1 attribute makes the bool cross the native boundary as a single
	/// byte, not a four-byte value.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullInitialColorHandle(global::NativeBlock062* x, void* __unnamed001)
	{
		// Reads 8 bytes whatever the block's declared layout is, so x must point to at least 8
		// readable bytes. For example, a block starting with all-zero bytes returns true, and any
		// nonzero byte in those eight returns false.
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// Repeats the zero test from IsNullInitialColorHandle inline instead of calling it. A zero
	/// first word means the managed result is null. Otherwise the block goes to the conversion
	/// helper.
	/// </summary>
	internal unsafe static void InitialColorFromNative(global::NativeBlock062* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			// Sets the caller's reference to null explicitly, so a previously held proxy is not
			// left in place when the native handle is empty.
			managedObj = null;
		}
		else
		{
			// Runs only for a nonzero first word, so the helper never sees an empty handle from
			// this path.
			ConvertInitialColorToManaged(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// managedObj arrives by ref but is passed by value, so the helper cannot reassign the caller's
	/// variable. nativeObj is the address of a native pointer slot, which lets the helper set which
	/// native object the slot refers to.
	/// </summary>
	internal unsafe static void InitialFluxIntensityToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, global::InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertInitialFluxIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same delegation shape as the flux-intensity writer: the proxy goes by value, the native
	/// pointer slot by address, and convParam passes through unchanged.
	/// </summary>
	internal unsafe static void InitialIlluminanceIntensityToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, global::InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertInitialIlluminanceIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Zero-first-word test for NativeBlock065, used in the same way inline by
	/// InitialIntensityFromNative below.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullInitialIntensityHandle(global::NativeBlock065* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// Yields null for a handle whose first eight bytes are zero. Any other handle is converted by
	/// ConvertInitialIntensityToManaged.
	/// </summary>
	internal unsafe static void InitialIntensityFromNative(global::NativeBlock065* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertInitialIntensityToManaged(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Forwards to the luminous-intensity conversion helper with the proxy by value and the native
	/// pointer slot by address.
	/// </summary>
	internal unsafe static void InitialLuminousIntensityToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, global::InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertInitialLuminousIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwards the wattage-intensity proxy to its conversion helper in the same way as the other
	/// intensity writers.
	/// </summary>
	internal unsafe static void InitialWattageIntensityToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, global::InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertInitialWattageIntensityToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Leader shape is read as a raw integer cast from the native enum, with no mapping table and
	/// no range check.
	/// </summary>
	internal unsafe static void LeaderShapeFromNative(global::LeaderShape.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LeaderShapeProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.LeaderShapeProxy)(*nativeObj);
	}

	/// <summary>
	/// Delegates straight to the level-association converter, with no null or zero test on the
	/// native cell pointer.
	/// </summary>
	internal unsafe static void LevelAssociationDataFromNative(global::LevelAssociationCell* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy managedObj)
	{
		ConvertLevelAssociationDataToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Passes the native Level pointer through to ConvertLevelToManaged. Any null handling belongs
	/// to that helper.
	/// </summary>
	internal unsafe static void LevelFromNative(global::Level* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LevelProxy managedObj)
	{
		ConvertLevelToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Checks NativeBlock079 for an all-zero first word; LightDistributionFromNative repeats this
	/// check inline.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightDistributionHandle(global::NativeBlock079* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// An empty handle produces a null proxy. Otherwise the block is converted to a
	/// LightDistributionProxy by its helper.
	/// </summary>
	internal unsafe static void LightDistributionFromNative(global::NativeBlock079* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertLightDistributionToManaged(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Zero test for NativeBlock080, the block type read by LightFamilyFromNative. That reader does
	/// not perform this test itself.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightFamilyHandle(global::NativeBlock080* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// Zero test for NativeBlock085, the block type LightTypeFromNative reads without an inline
	/// check.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightTypeHandle(global::NativeBlock085* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// Unlike the InitialColor or LightShape readers, this method does not test for a zero handle.
	/// It goes straight to ReadLightFamily.
	/// </summary>
	internal unsafe static void LightFamilyFromNative(global::NativeBlock080* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj)
	{
		// The owner-tagged default value carries no data. Its type alone selects the
		// ReadLightFamily overload that is used.
		global::_api_proxytype_tag_owner h = default;
		ReadLightFamily(nativeObj, ref managedObj, h);
	}

	internal unsafe static void LightShapeStyleFromNative(global::LightShapeStyle.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj)
	{
		// Native light shape style to proxy by integer cast; unnamed values are kept as they are.
		managedObj = (global::Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy)(*nativeObj);
	}

	/// <summary>
	/// Writes the proxy shape style's integer value into the caller's native enum slot.
	/// </summary>
	internal unsafe static void LightShapeStyleToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj, global::LightShapeStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::LightShapeStyle.Enum)managedObj;
	}

	internal unsafe static void LightDistributionStyleFromNative(global::LightDistributionStyle.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj)
	{
		// Reinterprets the native distribution style as the proxy enum with no validation.
		managedObj = (global::Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy)(*nativeObj);
	}

	/// <summary>
	/// Numeric cast into caller-owned native storage, the reverse of the reader above.
	/// </summary>
	internal unsafe static void LightDistributionStyleToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj, global::LightDistributionStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::LightDistributionStyle.Enum)managedObj;
	}

	/// <summary>
	/// Uses the same owner-tag dispatch as LightFamilyFromNative and likewise has no zero-handle
	/// check before calling ReadLightType.
	/// </summary>
	internal unsafe static void LightTypeFromNative(global::NativeBlock085* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj)
	{
		global::_api_proxytype_tag_owner h = default;
		ReadLightType(nativeObj, ref managedObj, h);
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightGroupManagerHandle(global::NativeBlock081* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightGroupHandle(global::NativeBlock082* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// Reads a light group manager through the owner-tagged ReadLightGroupManager overload, with no
	/// inline empty-handle test.
	/// </summary>
	internal unsafe static void LightGroupManagerFromNative(global::NativeBlock081* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj)
	{
		global::_api_proxytype_tag_owner h = default;
		ReadLightGroupManager(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// Same owner-tag pattern for a single light group. The proxy is produced by ReadLightGroup.
	/// </summary>
	internal unsafe static void LightGroupFromNative(global::NativeBlock082* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj)
	{
		global::_api_proxytype_tag_owner h = default;
		ReadLightGroup(nativeObj, ref managedObj, h);
	}

	internal unsafe static void LightGroupListFromNative(global::NativeLightGroupListHandle* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy> managedObj)
	{
		// The tag type here is the owner-array variant, which selects a list-of-owned-objects
		// overload of the conversion helper rather than the single-owner one.
		global::_api_proxytype_tag_ownerarr h = default;
		// managedObj goes by ref, so the helper may build a new IList or replace the caller's
		// existing list.
		ConvertLightGroupListToManaged(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// Zero test for NativeBlock084, repeated inline by LightShapeFromNative.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLightShapeHandle(global::NativeBlock084* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	/// <summary>
	/// A zero first word maps to a null LightShapeProxy. Any other value goes to
	/// ConvertLightShapeToManaged.
	/// </summary>
	internal unsafe static void LightShapeFromNative(global::NativeBlock084* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertLightShapeToManaged(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Zero test for NativeBlock092, the same block type that LossFactorFromNative checks inline
	/// further down.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullLossFactorHandle(global::NativeBlock092* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	internal unsafe static void LightDimmingColorFromNative(global::LightDimmingColor.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj)
	{
		// Dimming colour is transferred as its raw integer value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy)(*nativeObj);
	}

	/// <summary>
	/// Writes the proxy dimming colour into the native enum slot by numeric cast.
	/// </summary>
	internal unsafe static void LightDimmingColorToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj, global::LightDimmingColor.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::LightDimmingColor.Enum)managedObj;
	}

	/// <summary>
	/// The base LightShape writer uses a ManagedToNative-named helper. The concrete shapes further
	/// down (line, point, rectangle) each have their own Convert...ToNative helper.
	/// </summary>
	internal unsafe static void LightShapeToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, global::LightShape** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeLightShape(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Base LightDistribution writer. The photometric-web subtype has its own entry point further
	/// down.
	/// </summary>
	internal unsafe static void LightDistributionToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, global::LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeLightDistribution(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwards the InitialColor proxy to its native converter. This is the write counterpart of
	/// the zero-tested reader above.
	/// </summary>
	internal unsafe static void InitialColorToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, global::InitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertInitialColorToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Writes the base InitialIntensity. The flux, illuminance, luminous and wattage variants use
	/// separate methods above.
	/// </summary>
	internal unsafe static void InitialIntensityToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, global::InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeInitialIntensity(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same empty-handle rule as the other NativeBlock readers: an all-zero first word gives null,
	/// and anything else is converted.
	/// </summary>
	internal unsafe static void LossFactorFromNative(global::NativeBlock092* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertLossFactorToManaged(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Sends the loss-factor proxy to ManagedToNativeLossFactor along with the address of the
	/// native pointer slot.
	/// </summary>
	internal unsafe static void LossFactorToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, global::LossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeLossFactor(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Line light shape writer; the shape-specific counterpart of LightShapeToNative.
	/// </summary>
	internal unsafe static void LineLightShapeToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, global::LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertLineLightShapeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads a linear dimension from its native string object. There is no empty-handle test here.
	/// </summary>
	internal unsafe static void LinearDimensionFromNative(global::LinearDimString* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LinearDimensionProxy managedObj)
	{
		ConvertLinearDimensionToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes a MultiReferenceAnnotationType proxy; the native side is reached through a
	/// pointer-to-pointer slot.
	/// </summary>
	internal unsafe static void MultiReferenceAnnotationTypeToNative(ref global::Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, global::MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeMultiReferenceAnnotationType(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reverse direction of the writer above, converting a native annotation type pointer into the
	/// proxy.
	/// </summary>
	internal unsafe static void MultiReferenceAnnotationTypeFromNative(global::MultiReferenceAnnotationType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj)
	{
		ConvertMultiReferenceAnnotationTypeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Dimension style type goes to native as a plain integer cast.
	/// </summary>
	internal unsafe static void DimensionStyleTypeToNative(ref global::Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy managedObj, global::DimensionStyleType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::DimensionStyleType.Enum)managedObj;
	}

	/// <summary>
	/// Delegates the options object to ManagedToNativeMultiReferenceAnnotationOptions. Only a
	/// writer is present here, with no matching reader.
	/// </summary>
	internal unsafe static void MultiReferenceAnnotationOptionsToNative(ref global::Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, global::MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ManagedToNativeMultiReferenceAnnotationOptions(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Converts the native annotation pointer into a MultiReferenceAnnotationProxy through its
	/// helper.
	/// </summary>
	internal unsafe static void MultiReferenceAnnotationFromNative(global::MultiReferenceAnnotation* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy managedObj)
	{
		ConvertMultiReferenceAnnotationToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void OrdinateDimensionLineStyleFromNative(global::OrdinateDimLineStyle.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj)
	{
		// The native type is named OrdinateDimLineStyle, but the cast maps it by value onto
		// OrdinateDimensionLineStyleProxy, so the two enums must share numbering.
		managedObj = (global::Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy)(*nativeObj);
	}

	/// <summary>
	/// Writes the ordinate line style back by integer cast.
	/// </summary>
	internal unsafe static void OrdinateDimensionLineStyleToNative(ref global::Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj, global::OrdinateDimLineStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::OrdinateDimLineStyle.Enum)managedObj;
	}

	internal unsafe static void OrdinateTextOrientationFromNative(global::OrdinateTextOrientation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj)
	{
		// Ordinate text orientation read by raw value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy)(*nativeObj);
	}

	/// <summary>
	/// Ordinate text orientation written by raw value.
	/// </summary>
	internal unsafe static void OrdinateTextOrientationToNative(ref global::Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj, global::OrdinateTextOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::OrdinateTextOrientation.Enum)managedObj;
	}

	internal unsafe static void OrdinateTextPositionFromNative(global::OrdinateTextPosition.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj)
	{
		// Ordinate text position read by integer cast, without a range check.
		managedObj = (global::Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy)(*nativeObj);
	}

	/// <summary>
	/// Writes the proxy text position into the native slot.
	/// </summary>
	internal unsafe static void OrdinateTextPositionToNative(ref global::Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj, global::OrdinateTextPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::OrdinateTextPosition.Enum)managedObj;
	}

	internal unsafe static void OrdinateOriginVisibilityFromNative(global::OrdinateOriginVisibility.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj)
	{
		// Origin visibility read by numeric reinterpretation.
		managedObj = (global::Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy)(*nativeObj);
	}

	/// <summary>
	/// Origin visibility written by numeric cast.
	/// </summary>
	internal unsafe static void OrdinateOriginVisibilityToNative(ref global::Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj, global::OrdinateOriginVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::OrdinateOriginVisibility.Enum)managedObj;
	}

	/// <summary>
	/// Writer for the photometric-web distribution subtype, which is separate from the base
	/// LightDistributionToNative.
	/// </summary>
	internal unsafe static void PhotometricWebLightDistributionToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, global::PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertPhotometricWebLightDistributionToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Plan view plane is sent as its integer value. Only the to-native direction exists here.
	/// </summary>
	internal unsafe static void PlanViewPlaneToNative(ref global::Autodesk.Revit.Proxy.DB.PlanViewPlaneProxy managedObj, global::PlanViewPlane.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::PlanViewPlane.Enum)managedObj;
	}

	/// <summary>
	/// Zero test for NativeBlock132. PointCollectionFromNative reads the same block type without
	/// this test.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullPointCollectionHandle(global::NativeBlock132* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	internal unsafe static void SelectionFilterActionFromNative(global::SelectionFilterAction.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj)
	{
		// Selection filter action read by cast.
		managedObj = (global::Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy)(*nativeObj);
	}

	/// <summary>
	/// Selection filter action written by cast into caller storage.
	/// </summary>
	internal unsafe static void SelectionFilterActionToNative(ref global::Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj, global::SelectionFilterAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::SelectionFilterAction.Enum)managedObj;
	}

	internal unsafe static void StringListFromNative(global::NativeHandleNe* nativeObj, ref global::System.Collections.Generic.IList<string> managedObj)
	{
		// The array-tag type selects the list overload of ConvertStringListToManaged for a
		// NativeHandleNe source.
		global::_api_proxytype_tag_arr h = default;
		// The helper receives the list by ref and can set the caller's IList<string> reference.
		ConvertStringListToManaged(nativeObj, ref managedObj, h);
	}

	internal unsafe static void PointCloudFilterFromNative(global::PointCloudFilter* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj)
	{
		// Point cloud filter reader, passing the pointer through unchanged.
		ConvertPointCloudFilterToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void PointCloudFilterToNative(ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, global::PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writes the filter into a native pointer slot. The reader above takes a single pointer,
		// while this writer takes a double pointer.
		ManagedToNativePointCloudFilter(managedObj, nativeObj, convParam);
	}

	internal unsafe static void PointCloudInstanceFromNative(global::PointCloudInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy managedObj)
	{
		// Converts a native point cloud instance. There is no zero check at this level.
		ConvertPointCloudInstanceToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void PointCollectionFromNative(global::NativeBlock132* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCollectionProxy managedObj)
	{
		// The owner tag routes this call to the ReadPointCollection overload for owned native
		// objects.
		global::_api_proxytype_tag_owner h = default;
		ReadPointCollection(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// Zero test for NativeBlock094, the same test ModelPathFromNative performs inline.
	/// </summary>
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsNullModelPathHandle(global::NativeBlock094* x, void* __unnamed001)
	{
		return (*(long*)x == 0) ? true : false;
	}

	internal unsafe static void PointCloudColorEncodingFromNative(global::PointCloudColorEncoding.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy managedObj)
	{
		// Colour encoding transferred by raw enum value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy)(*nativeObj);
	}

	internal unsafe static void PointCloudFoundStatusFromNative(global::PointCloudFoundStatus.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy managedObj)
	{
		// Found-status read by integer cast; there is no writer for this enum here.
		managedObj = (global::Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy)(*nativeObj);
	}

	internal unsafe static void PointCloudTypeFromNative(global::PointCloudType* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointCloudTypeProxy managedObj)
	{
		// Converts a native point cloud type with its helper and no empty-handle check.
		ConvertPointCloudTypeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A model path with a zero first word becomes null. Any other path is handed to
	/// ConvertModelPathToManaged.
	/// </summary>
	internal unsafe static void ModelPathFromNative(global::NativeBlock094* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertModelPathToManaged(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void PointLightShapeToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, global::PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writer for the point light shape subtype.
		ConvertPointLightShapeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Measurement type is written as its integer value.
	/// </summary>
	internal unsafe static void PointOnCurveMeasurementTypeToNative(ref global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj, global::PointOnCurveMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::PointOnCurveMeasurementType.Enum)managedObj;
	}

	/// <summary>
	/// Writes the measure-from enum by numeric cast.
	/// </summary>
	internal unsafe static void PointOnCurveMeasureFromToNative(ref global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj, global::PointOnCurveMeasureFrom.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::PointOnCurveMeasureFrom.Enum)managedObj;
	}

	internal unsafe static void PointOnCurveMeasurementTypeFromNative(global::PointOnCurveMeasurementType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj)
	{
		// Reads measurement type, mirroring the writer above.
		managedObj = (global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy)(*nativeObj);
	}

	internal unsafe static void PointOnCurveMeasureFromFromNative(global::PointOnCurveMeasureFrom.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj)
	{
		// Reads measure-from. The double "From" comes from the enum name PointOnCurveMeasureFrom
		// followed by the FromNative suffix.
		managedObj = (global::Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy)(*nativeObj);
	}

	/// <summary>
	/// Colour preset is written by integer cast.
	/// </summary>
	internal unsafe static void ColorPresetToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj, global::ColorPreset.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ColorPreset.Enum)managedObj;
	}

	internal unsafe static void PresetInitialColorToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, global::PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writes a preset-based initial colour through its own helper, separate from
		// InitialColorToNative.
		ConvertPresetInitialColorToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ColorPresetFromNative(global::ColorPreset.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj)
	{
		// Reads the colour preset enum by raw value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy)(*nativeObj);
	}

	internal unsafe static void RadialDimensionFromNative(global::RadialDim* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RadialDimensionProxy managedObj)
	{
		// Converts the native radial dimension pointer with no zero test.
		ConvertRadialDimensionToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void RectangleLightShapeToNative(ref global::Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, global::RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writer for the rectangle light shape subtype.
		ConvertRectangleLightShapeToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same zero-first-word rule as the other NativeBlock readers: a null PlaneProxy for an empty
	/// handle, otherwise conversion.
	/// </summary>
	internal unsafe static void PlaneFromNative(global::NativeBlock126* nativeObj, ref global::Autodesk.Revit.Proxy.DB.PlaneProxy managedObj)
	{
		if (((*(long*)nativeObj) == 0) ? true : false)
		{
			managedObj = null;
		}
		else
		{
			ConvertPlaneToManaged(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void CurveListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, global::NativeCurveListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The tag type is the owner-array-ref variant, selecting the matching overload of
		// ConvertCurveListToNative.
		global::_api_proxytype_tag_ownerarrref h = default;
		// Unlike most writers, this call passes managedObj by ref, so the helper can replace the
		// caller's curve list reference.
		ConvertCurveListToNative(ref managedObj, nativeObj, convParam, h);
	}

	internal unsafe static void RevisionCloudFromNative(global::RevisionCloud* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionCloudProxy managedObj)
	{
		// Revision cloud reader; the pointer is forwarded as is.
		ConvertRevisionCloudToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void RevitLinkInstanceFromNative(global::RvtLinkInstance* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy managedObj)
	{
		// Converts a native link instance to RevitLinkInstanceProxy through its helper.
		ConvertRevitLinkInstanceToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Import placement is written as its integer value.
	/// </summary>
	internal unsafe static void ImportPlacementToNative(ref global::Autodesk.Revit.Proxy.DB.ImportPlacementProxy managedObj, global::ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ImportPlacement.Enum)managedObj;
	}

	/// <summary>
	/// Schedule field type written by cast.
	/// </summary>
	internal unsafe static void ScheduleFieldTypeToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj, global::ScheduleFieldType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleFieldType.Enum)managedObj;
	}

	internal unsafe static void ScheduleFieldTypeFromNative(global::ScheduleFieldType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj)
	{
		// Schedule field type read by cast, the counterpart of the writer above.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy)(*nativeObj);
	}

	internal unsafe static void CustomFieldDataFromNative(global::CustomFieldDataHolder* nativeObj, ref global::Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj)
	{
		// Owner tag selects the ReadCustomFieldData overload for a CustomFieldDataHolder source.
		global::_api_proxytype_tag_owner h = default;
		ReadCustomFieldData(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ScheduleFieldIdFromNative(global::ScheduleFieldId* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj)
	{
		// Treats the first four bytes of the native ScheduleFieldId as the whole identifier. For
		// example, a native id whose first int is 7 becomes new ScheduleFieldIdProxy(7).
		int h = (*(int*)nativeObj);
		managedObj = new global::Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy(h);
	}

	internal unsafe static void ScheduleFieldIdToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj, global::ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The reverse direction does not write the int directly. It delegates to
		// ConvertScheduleFieldIdToNative with the proxy by value.
		ConvertScheduleFieldIdToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ScheduleFieldDisplayTypeFromNative(global::ScheduleFieldDisplayType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy managedObj)
	{
		// Display type read as raw enum value.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy)(*nativeObj);
	}

	/// <summary>
	/// Display type written as raw enum value.
	/// </summary>
	internal unsafe static void ScheduleFieldDisplayTypeToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy managedObj, global::ScheduleFieldDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleFieldDisplayType.Enum)managedObj;
	}

	internal unsafe static void ScheduleHorizontalAlignmentFromNative(global::ScheduleHorizontalAlignment.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy managedObj)
	{
		// Horizontal alignment read by cast.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy)(*nativeObj);
	}

	/// <summary>
	/// Horizontal alignment written by cast.
	/// </summary>
	internal unsafe static void ScheduleHorizontalAlignmentToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy managedObj, global::ScheduleHorizontalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleHorizontalAlignment.Enum)managedObj;
	}

	internal unsafe static void ScheduleVerticalAlignmentFromNative(global::ScheduleVerticalAlignment.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy managedObj)
	{
		// Vertical alignment read by cast.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy)(*nativeObj);
	}

	/// <summary>
	/// Vertical alignment written by cast.
	/// </summary>
	internal unsafe static void ScheduleVerticalAlignmentToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy managedObj, global::ScheduleVerticalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleVerticalAlignment.Enum)managedObj;
	}

	internal unsafe static void ScheduleHeadingOrientationFromNative(global::ScheduleHeadingOrientation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy managedObj)
	{
		// Heading orientation read by integer reinterpretation.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy)(*nativeObj);
	}

	/// <summary>
	/// Heading orientation written by integer cast.
	/// </summary>
	internal unsafe static void ScheduleHeadingOrientationToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy managedObj, global::ScheduleHeadingOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleHeadingOrientation.Enum)managedObj;
	}

	internal unsafe static void ScheduleFieldMultipleValuesDisplayTypeFromNative(global::ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy managedObj)
	{
		// Multiple-values display type read by cast.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy)(*nativeObj);
	}

	/// <summary>
	/// Multiple-values display type written by cast.
	/// </summary>
	internal unsafe static void ScheduleFieldMultipleValuesDisplayTypeToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy managedObj, global::ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleFieldMultipleValuesDisplayType.Enum)managedObj;
	}

	internal unsafe static void TableCellParameterListToNative(ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj, global::NativeBlock53* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Array-tag dispatch for the to-native table cell parameter list. managedObj is passed by
		// ref to the helper.
		global::_api_proxytype_tag_arr h = default;
		ConvertTableCellParameterListToNative(ref managedObj, nativeObj, convParam, h);
	}

	internal unsafe static void TableCellParameterListFromNative(global::NativeBlock53* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj)
	{
		global::_api_proxytype_tag_arr h = default;
		// Reverse of the writer above: it uses the same array tag and the same NativeBlock53 type,
		// and fills the caller's IList.
		ConvertTableCellParameterListToManaged(nativeObj, ref managedObj, h);
	}

	internal unsafe static void TableCellStyleFromNative(global::TableCellStyle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj)
	{
		// Table cell style reader, with no empty-handle test.
		ConvertTableCellStyleToManaged(nativeObj, ref managedObj);
	}

	internal unsafe static void TableCellStyleToNative(ref global::Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj, global::TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writes the style into a native pointer slot through ManagedToNativeTableCellStyle.
		ManagedToNativeTableCellStyle(managedObj, nativeObj, convParam);
	}

	internal unsafe static void SchedulableFieldFromNative(global::SchedulableField* nativeObj, ref global::Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj)
	{
		// Converts a native schedulable field pointer into its proxy.
		ConvertSchedulableFieldToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Schedule filter type written by cast.
	/// </summary>
	internal unsafe static void ScheduleFilterTypeToNative(ref global::Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy managedObj, global::ScheduleFilterType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (global::ScheduleFilterType.Enum)managedObj;
	}

	internal unsafe static void ScheduleFilterTypeFromNative(global::ScheduleFilterType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy managedObj)
	{
		// Schedule filter type read by cast.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy)(*nativeObj);
	}

	internal unsafe static void ViewportRotationFromNative(global::ViewportRotation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj)
	{
		// Viewport rotation is read by raw enum value; there is no writer for it here.
		managedObj = (global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy)(*nativeObj);
	}
}
