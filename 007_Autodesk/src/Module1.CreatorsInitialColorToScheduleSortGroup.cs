/*
 * Converts between native objects and managed proxy wrappers in both directions, as one part of
 * the Module1 partial class. The Creator methods wrap a raw native pointer in a new proxy and pass
 * an owned flag along with it. The ManagedToNative methods do the reverse: they write a proxy's
 * native pointer into a slot the caller provides, with a null check governed by the conversion
 * parameter. The NativeTo methods either move a pointer out of a native block so the proxy owns
 * it, or hand the work to a ConvertNativeTo routine. The Delete methods run a native destructor
 * and then free or release the memory according to flag bits. Pointer slots are always read and
 * written as 64-bit values, so the code assumes 8-byte pointers.
 */
using System.Runtime.InteropServices;

internal partial class Module1 {
	/// <summary>
	/// Every Creator here has this shape: it builds a new proxy of the matching kind around the
	/// native pointer and returns it typed as object, so all Creators share one signature whatever
	/// proxy they build. The owned flag reaches the proxy constructor unchanged and is marshalled
	/// as a single byte. No null check is made, so a null pointer goes to the constructor as it is.
	/// </summary>
	internal unsafe static object InitialColorProxy_InitialColor_Creator(InitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Same wrapping as InitialColorProxy_InitialColor_Creator. The owned flag decides whether the
	/// resulting flux-intensity proxy is constructed as owning the native object.
	/// </summary>
	internal unsafe static object InitialFluxIntensityProxy_InitialFluxIntensity_Creator(InitialFluxIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy(pNativeObj, owned);
		return returnValue;		
	}
	
	internal unsafe static object InitialIlluminanceIntensityProxy_InitialIlluminanceIntensity_Creator(InitialIlluminanceIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy(pNativeObj, owned);
		return returnValue;		
	}

	/// <summary>
	/// Turns a managed proxy into its native pointer by writing into the slot that nativeObj points
	/// at. A null proxy becomes a zero pointer only when convParam is present and its Option is
	/// AllowNull. With any other option, the method throws ArgumentNullExceptionProxy. For a
	/// non-null proxy, the pointer returned by getNativeObjectAsInitialIntensity is stored as a
	/// 64-bit value. The proxy keeps whatever ownership it had.
	/// </summary>
	internal unsafe static void ManagedToNativeInitialIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam) {
		// The cast to object makes this a reference comparison, so no == operator defined on the
		// proxy type takes part.
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				// Example: passing null with Option set to AllowNull leaves *nativeObj as 0 and
				// returns without raising an exception.
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			// The exception carries convParam's ArgName and its string form, so the message
			// identifies which argument was null.
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIInitialIntensityProxyTypeConverter.h", 76, "APIInitialIntensityProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsInitialIntensity();
	}

	/// <summary>
	/// Wraps an InitialIntensity pointer. This is the counterpart of
	/// ManagedToNativeInitialIntensity, which reads the pointer back out of a proxy.
	/// </summary>
	internal unsafe static object InitialIntensityProxy_InitialIntensity_Creator(InitialIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy(pNativeObj, owned);
		return returnValue;		
	}
	
	internal unsafe static object InitialLuminousIntensityProxy_InitialLuminousIntensity_Creator(InitialLuminousIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy(pNativeObj, owned);
		return returnValue;		
	}

	internal unsafe static object InitialWattageIntensityProxy_InitialWattageIntensity_Creator(InitialWattageIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy(pNativeObj, owned);
		return returnValue;		
	}

	/// <summary>
	/// Same pattern as the other Creators, with one extra step in the body.
	/// </summary>
	internal unsafe static object InsertableObjectProxy_InsertableObj_Creator(InsertableObj* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		// The InsertableObj pointer is cast to ElementType* because this constructor takes an
		// ElementType pointer. The cast changes only the static pointer type passed in.
		returnValue = new Autodesk.Revit.Proxy.DB.InsertableObjectProxy((ElementType*)pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object InstanceProxy_Instance_Creator(Instance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.InstanceProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Tears down a native Leader in two stages chosen by flags. DestructLeader always runs first.
	/// If bit 1 is clear, nothing is freed and the memory stays the caller's responsibility. If bit
	/// 1 is set, the memory goes to ReleaseLeader, unless bit 4 is also set, in which case a sized
	/// delete of 144 bytes frees it. Example: flags 1 calls ReleaseLeader, flags 5 calls delete
	/// with 144, and flags 0 or 4 only destruct.
	/// </summary>
	internal unsafe static void* DeleteLeaderNative(Leader* pNativeObj, uint flags) {
		DestructLeader(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			if ((flags & 4U) == 0U) {
				ReleaseLeader((void*)pNativeObj);
			} else {
				delete((void*)pNativeObj, 144UL);
			}
		}
		// The same address is returned even after it has been freed. Once bit 1 was set, callers
		// must not read through the returned pointer.
		return pNativeObj;
	}

	internal unsafe static object LeaderProxy_Leader_Creator(Leader* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LeaderProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object LevelAssociationDataProxy_LevelAssociationCell_Creator(LevelAssociationCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy(pNativeObj, owned);
		return returnValue;
	}
	
	internal unsafe static object LevelTypeProxy_LevelAttributes_Creator(LevelAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LevelTypeProxy(pNativeObj, owned);
		return returnValue;
	}
	
	internal unsafe static object LevelProxy_Level_Creator(Level* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LevelProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Applies the same null rule as ManagedToNativeInitialIntensity. A null proxy gives a zero
	/// slot only under AllowNull; otherwise the slot receives getNativeObjectAsLightDistribution.
	/// </summary>
	internal unsafe static void ManagedToNativeLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APILightDistributionProxyTypeConverter.h", 76, "APILightDistributionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsLightDistribution();
	}		
	
	internal unsafe static object LightDistributionProxy_LightDistribution_Creator(LightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy(pNativeObj, owned);
		return returnValue;		
	}

	/// <summary>
	/// Takes the LightFamily pointer from the first 8 bytes of the native block and wraps it in a
	/// proxy marked as owned. A null pointer yields a null proxy and leaves the block unchanged.
	/// </summary>
	internal unsafe static void NativeToLightFamily(NativeBlock080* nativeObj,
		ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj) {
		LightFamily* n = *(LightFamily**)nativeObj;
		
		if (n == null) {
			managedObj = null;
		} else {
			*(long*)nativeObj = 0;
			
			// The block's pointer slot was zeroed just before this, so the block no longer refers
			// to the object. The new proxy, built with owned set to true, is then the only holder
			// of the pointer.
			managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy(n, true);
		}
	}
	
	/// <summary>
	/// Moves a LightType pointer out of its block the same way. An empty slot gives a null proxy. A
	/// non-empty slot is cleared before the proxy takes ownership, so the pointer is never held by
	/// both.
	/// </summary>
	internal unsafe static void NativeToLightType(NativeBlock085* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj) {
		LightType* n = *(LightType**)nativeObj;
		
		if (n == null) {
			managedObj = null;
		} else {
			*(long*)nativeObj = 0;
			
			managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy(n, true);
		}
	}

	/// <summary>
	/// Unlike DeleteLeaderNative, only bit 1 of flags matters here. When it is set, the memory is
	/// freed with a 32-byte sized delete right after DestructLightFamily. Bit 4 is ignored and
	/// there is no Release path.
	/// </summary>
	internal unsafe static void* DeleteLightFamilyNative(LightFamily* pNativeObj, uint flags) {
		DestructLightFamily(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 32UL);
		}
		return pNativeObj;
	}
	
	/// <summary>
	/// Same ownership transfer for LightGroupManager: a zero slot yields null, and otherwise the
	/// slot is zeroed before an owning proxy is created.
	/// </summary>
	internal unsafe static void NativeToLightGroupManager(NativeBlock081* nativeObj,
		ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj) {
		LightGroupManager* n = *(LightGroupManager**)nativeObj;
		
		if (n == null) {
			managedObj = null;
		} else {
			*(long*)nativeObj = 0;
			
			managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy(n, true);
		}
	}
	
	internal unsafe static void NativeToLightGroup(NativeBlock082* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj) {
		// The slot is read as a LightGroupProxy pointer. That same pointer type is what the proxy
		// constructor and DeleteLightGroupNative receive.
		LightGroupProxy* n = *(LightGroupProxy**)nativeObj;
		
		if (n == null) {
			managedObj = null;
		} else {
			*(long*)nativeObj = 0;
			
			managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(n, true);
		}
	}
	
	/// <summary>
	/// Runs DestructLightGroupManager, then frees 24 bytes with a sized delete only when bit 1 of
	/// flags is set.
	/// </summary>
	internal unsafe static void* DeleteLightGroupManagerNative(LightGroupManager* pNativeObj, uint flags) {
		DestructLightGroupManager(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 24UL);
		}
		return pNativeObj;
	}
	
	/// <summary>
	/// Same single-bit rule, with a 32-byte sized delete after DestructLightGroup.
	/// </summary>
	internal unsafe static void* DeleteLightGroupNative(LightGroupProxy* pNativeObj, uint flags) {
		DestructLightGroup(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 32UL);
		}
		return pNativeObj;
	}

	/// <summary>
	/// Null handling matches the other ManagedToNative converters. A non-null proxy contributes the
	/// pointer from getNativeObjectAsLightShape.
	/// </summary>
	internal unsafe static void ManagedToNativeLightShape(Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, LightShape** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APILightShapeProxyTypeConverter.h", 76, "APILightShapeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsLightShape();
	}		
	
	internal unsafe static object LightShapeProxy_LightShape_Creator(LightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy(pNativeObj, owned);
		return returnValue;		
	}

	/// <summary>
	/// Writes either zero, under AllowNull, or the LossFactor pointer held by the proxy into
	/// *nativeObj; other null cases throw.
	/// </summary>
	internal unsafe static void ManagedToNativeLossFactor(Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, LossFactor** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APILossFactorProxyTypeConverter.h", 76, "APILossFactorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsLossFactor();
	}

	/// <summary>
	/// Frees LightType memory with a 24-byte sized delete when bit 1 is set. Flags 0 only runs
	/// DestructLightType.
	/// </summary>
	internal unsafe static void* DeleteLightTypeNative(LightType* pNativeObj, uint flags) {
		DestructLightType(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 24UL);
		}
		return pNativeObj;
	}

	internal unsafe static object LineAndTextAttrSymbolProxy_LineAndTextAttrSymbol_Creator(LineAndTextAttrSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LineAndTextAttrSymbolProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object LineLightShapeProxy_LineLightShape_Creator(LineLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object LinearDimensionProxy_LinearDimString_Creator(LinearDimString* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LinearDimensionProxy(pNativeObj, owned);
		return returnValue;
	}
	
	/// <summary>
	/// The owned flag passes straight through. No other state is touched when the options proxy is
	/// created.
	/// </summary>
	internal unsafe static object LinearDimensionGeometryOptionsProxy_LinearDimensionGeometryOptions_Creator(LinearDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object LossFactorProxy_LossFactor_Creator(LossFactor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy(pNativeObj, owned);
		return returnValue;		
	}

	/// <summary>
	/// Same converter shape, producing the MultiReferenceAnnotationType pointer from the proxy.
	/// </summary>
	internal unsafe static void ManagedToNativeMultiReferenceAnnotationType(Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIMultiReferenceAnnotationTypeProxyTypeConverter.h", 76, "APIMultiReferenceAnnotationTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsMultiReferenceAnnotationType();
	}		
	
	/// <summary>
	/// DestructMultiReferenceAnnotationOptions always runs. A 136-byte sized delete follows only
	/// when bit 1 is set.
	/// </summary>
	internal unsafe static void* DeleteMultiReferenceAnnotationOptionsNative(MultiReferenceAnnotationOptions* pNativeObj, uint flags) {
		DestructMultiReferenceAnnotationOptions(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 136UL);
		}
		return pNativeObj;
	}
	
	/// <summary>
	/// Converts an options proxy to its native pointer. Null becomes zero only with AllowNull;
	/// other options throw ArgumentNullExceptionProxy.
	/// </summary>
	internal unsafe static void ManagedToNativeMultiReferenceAnnotationOptions(Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIMultiReferenceAnnotationOptionsProxyTypeConverter.h", 80, "APIMultiReferenceAnnotationOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsMultiReferenceAnnotationOptions();
	}		
	
	internal unsafe static object MultiReferenceAnnotationProxy_MultiReferenceAnnotation_Creator(MultiReferenceAnnotation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy(pNativeObj, owned);
		return returnValue;		
	}
	
	internal unsafe static object MultiReferenceAnnotationTypeProxy_MultiReferenceAnnotationType_Creator(MultiReferenceAnnotationType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Uses the two-way release choice like DeleteLeaderNative. Example: flags 1 calls
	/// ReleaseOrdinateDimSetting, flags 5 deletes 32 bytes, and flags 0 only destructs.
	/// </summary>
	internal unsafe static void* DeleteOrdinateDimSettingNative(OrdinateDimSetting* pNativeObj, uint flags) {
		DestructOrdinateDimSetting(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			if ((flags & 4U) == 0U) {
				ReleaseOrdinateDimSetting((void*)pNativeObj);
			} else {
				delete((void*)pNativeObj, 32UL);
			}
		}
		return pNativeObj;
	}

	internal unsafe static object Path3dProxy_Path3d_Creator(Path3d* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Path3dProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object PhotometricWebLightDistributionProxy_PhotometricWebLightDistribution_Creator(PhotometricWebLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Same null rule as the other converters. The non-null result comes from
	/// getNativeObjectAsPointCloudFilter.
	/// </summary>
	internal unsafe static void ManagedToNativePointCloudFilter(Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Foundation\PointCloudAccessAPI\inc\APIPointCloudFilterProxyTypeConverter.h", 76, "APIPointCloudFilterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsPointCloudFilter();
	}

	internal unsafe static object PointCloudInstanceProxy_PointCloudInstance_Creator(PointCloudInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object PointCloudTypeProxy_PointCloudType_Creator(PointCloudType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.PointCloudTypeProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object PointLightShapeProxy_PointLightShape_Creator(PointLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Always destructs first. Bit 1 set with bit 4 clear goes to ReleasePointLocationOnCurve. Bits
	/// 1 and 4 together use a 48-byte sized delete.
	/// </summary>
	internal unsafe static void* DeletePointLocationOnCurveNative(PointLocationOnCurve* pNativeObj, uint flags) {
		DestructPointLocationOnCurve(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			if ((flags & 4U) == 0U) {
				ReleasePointLocationOnCurve((void*)pNativeObj);
			} else {
				delete((void*)pNativeObj, 48UL);
			}
		}
		return pNativeObj;
	}
	
	/// <summary>
	/// Wraps a PointLocationOnCurve pointer. A proxy built with owned set to true can later be torn
	/// down through DeletePointLocationOnCurveNative.
	/// </summary>
	internal unsafe static object PointLocationOnCurveProxy_PointLocationOnCurve_Creator(PointLocationOnCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.PointLocationOnCurveProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object PresetInitialColorProxy_PresetInitialColor_Creator(PresetInitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object ProjectInfoProxy_ProjectInfo_Creator(ProjectInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.ProjectInfoProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static void ReleaseAcfHandle(std.acf* handle) {
	}

	internal unsafe static object RadialDimensionProxy_RadialDim_Creator(RadialDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.RadialDimensionProxy(pNativeObj, owned);
		return returnValue;
	}
	
	internal unsafe static object RadialDimensionGeometryOptionsProxy_RadialDimensionGeometryOptions_Creator(RadialDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.RadialDimensionGeometryOptionsProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object RectangleLightShapeProxy_RectangleLightShape_Creator(RectangleLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object ReferencePlaneProxy_RefPlane_Creator(RefPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.ReferencePlaneProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object ReferencePointProxy_ReferencePoint_Creator(ReferencePoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.ReferencePointProxy(pNativeObj, owned);
		return returnValue;
	}
	
	/// <summary>
	/// Zeroes the first 8 bytes of the handle and returns the same handle so the call can be used
	/// inline. The pointer previously held there is dropped without being freed, so any object it
	/// referred to must be owned elsewhere.
	/// </summary>
	internal unsafe static bxp* ClearNativeHandle(bxp* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal unsafe static object RevisionCloudProxy_RevisionCloud_Creator(RevisionCloud* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.RevisionCloudProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object RevolutionProxy_RevolutionElem_Creator(RevolutionElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.RevolutionProxy(pNativeObj, owned);
		return returnValue;
	}

	internal unsafe static object RevitLinkInstanceProxy_RvtLinkInstance_Creator(RvtLinkInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// DestructSchedulableField always runs. A 24-byte sized delete follows only when bit 1 is set.
	/// </summary>
	internal unsafe static void* DeleteSchedulableFieldNative(SchedulableField* pNativeObj, uint flags) {
		DestructSchedulableField(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			delete((void*)pNativeObj, 24UL);
		}
		return pNativeObj;
	}

	/// <summary>
	/// Hands the conversion to ConvertNativeToSchedulableField. managedObj is passed by ref, so the
	/// callee decides what is assigned; nothing is cleared or taken over here.
	/// </summary>
	internal unsafe static void NativeToSchedulableField(SchedulableField* nativeObj, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj) {
		ConvertNativeToSchedulableField(nativeObj, ref managedObj);
	}

	internal unsafe static void ManagedToNativeSchedulableField(Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj, SchedulableField** nativeObj, ManagedProxyToNativeParameter convParam) {
		// Unlike the other converters, this null test has no object cast. If the proxy type
		// defines an == operator, that operator decides what counts as null here.
		if (managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APISchedulableFieldProxyTypeConverter.h", 67, "APISchedulableFieldProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsSchedulableField();
	}

	/// <summary>
	/// Copies the 32-bit integer at the start of the native id into a new proxy by value. No
	/// pointer is kept, so the proxy does not depend on the native memory afterwards. nativeObj is
	/// dereferenced without a check and must not be null.
	/// </summary>
	internal unsafe static void NativeToScheduleFieldId(ScheduleFieldId* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj) {
		int n = *(int*)nativeObj;
		managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy(n);
	}

	/// <summary>
	/// Passes the pointer and the by-ref proxy to ConvertNativeToTableCellCombinedParameterData,
	/// which fills managedObj.
	/// </summary>
	internal unsafe static void NativeToTableCellCombinedParameterData(TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj) {
		ConvertNativeToTableCellCombinedParameterData(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Same null rule. Under AllowNull a null proxy writes zero; otherwise the slot gets
	/// getNativeObjectAsTableCellCombinedParameterData.
	/// </summary>
	internal unsafe static void ManagedToNativeTableCellCombinedParameterData(Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Revit\RevitDBAPI\inc\APITableCellCombinedParameterDataProxyTypeConverter.h", 80, "APITableCellCombinedParameterDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsTableCellCombinedParameterData();
	}

	/// <summary>
	/// Writes the TableCellStyle pointer held by the proxy, or zero for null under AllowNull; other
	/// null cases throw.
	/// </summary>
	internal unsafe static void ManagedToNativeTableCellStyle(Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Revit\RevitDBAPI\inc\APITableCellStyleProxyTypeConverter.h", 80, "APITableCellStyleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsTableCellStyle();
	}

	/// <summary>
	/// The largest fixed size in this class: with bits 1 and 4 set, 168 bytes are freed by sized
	/// delete, and with only bit 1 set, ReleaseScheduleField is called instead.
	/// </summary>
	internal unsafe static void* DeleteScheduleFieldNative(ScheduleField* pNativeObj, uint flags) {
		DestructScheduleField(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			if ((flags & 4U) == 0U) {
				ReleaseScheduleField((void*)pNativeObj);
			} else {
				delete((void*)pNativeObj, 168UL);
			}
		}
		return pNativeObj;
	}

	/// <summary>
	/// Same as ClearNativeHandle but for a NativeBlock53 handle. The first 8 bytes become zero and
	/// the handle is returned unchanged.
	/// </summary>
	internal unsafe static NativeBlock53* ResetNativeHandle(NativeBlock53* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// Destructs the ScheduleFilter, then frees it by ReleaseScheduleFilter or by a 40-byte sized
	/// delete, depending on bit 4, but only when bit 1 is set.
	/// </summary>
	internal unsafe static void* DeleteScheduleFilterNative(ScheduleFilter* pNativeObj, uint flags) {
		DestructScheduleFilter(pNativeObj);
		
		if ((flags & 1U) != 0U) {
			if ((flags & 4U) == 0U) {
				ReleaseScheduleFilter((void*)pNativeObj);
			} else {
				delete((void*)pNativeObj, 40UL);
			}
		}
		return pNativeObj;
	}

	/// <summary>
	/// ConvertNativeToScheduleFilter assigns managedObj through the ref parameter. This wrapper
	/// adds no checks of its own.
	/// </summary>
	internal unsafe static void NativeToScheduleFilter(ScheduleFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj) {
		ConvertNativeToScheduleFilter(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Same null rule as the other converters. The non-null result comes from
	/// getNativeObjectAsScheduleFilter.
	/// </summary>
	internal unsafe static void ManagedToNativeScheduleFilter(Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj, ScheduleFilter** nativeObj, ManagedProxyToNativeParameter convParam) {
		if ((object)managedObj == null) {
			if ((object)convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
					*(long*)nativeObj = 0L;
					return;
				}
			}
			
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship25.1\2025_px64\Source\Essentials\EssentialsDBAPI\inc\APIScheduleFilterProxyTypeConverter.h", 67, "APIScheduleFilterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}

		*(long*)nativeObj = (long)managedObj.getNativeObjectAsScheduleFilter();
	}

	internal unsafe static object ScheduleSheetInstanceProxy_ScheduleInstance_Creator(ScheduleInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		object returnValue;
		
		returnValue = new Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy(pNativeObj, owned);
		return returnValue;
	}

	/// <summary>
	/// Delegates to ConvertNativeToScheduleSortGroupField. As with the other delegating NativeTo
	/// methods, the by-ref managedObj receives whatever that routine produces.
	/// </summary>
	internal unsafe static void NativeToScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj) {
		ConvertNativeToScheduleSortGroupField(nativeObj, ref managedObj);
	}
}
