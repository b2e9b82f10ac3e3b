internal partial class Module1
{
	internal static unsafe object StructuralSectionCProfileWithFoldProxy_StructuralSectionCProfileWithFold_Creator(StructuralSectionCProfileWithFold* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithFoldProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionCProfileWithLipsProxy_StructuralSectionCProfileWithLips_Creator(StructuralSectionCProfileWithLips* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCProfileWithLipsProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionCSlopedFlangeProxy_StructuralSectionCSlopedFlange_Creator(StructuralSectionCSlopedFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionCSlopedFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionColdFormedProxy_StructuralSectionColdFormed_Creator(StructuralSectionColdFormed* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionColdFormedProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionConcreteCrossProxy_StructuralSectionConcreteCross_Creator(StructuralSectionConcreteCross* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteCrossProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionConcreteRectangleCutProxy_StructuralSectionConcreteRectangleCut_Creator(StructuralSectionConcreteRectangleCut* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteRectangleCutProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionConcreteRectangleProxy_StructuralSectionConcreteRectangle_Creator(StructuralSectionConcreteRectangle* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteRectangleProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionConcreteRoundProxy_StructuralSectionConcreteRound_Creator(StructuralSectionConcreteRound* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteRoundProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionConcreteTProxy_StructuralSectionConcreteT_Creator(StructuralSectionConcreteT* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionConcreteTProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralCExProxy_StructuralSectionGeneralCEx_Creator(StructuralSectionGeneralCEx* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralCExProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralCProxy_StructuralSectionGeneralC_Creator(StructuralSectionGeneralC* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralCProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralFProxy_StructuralSectionGeneralF_Creator(StructuralSectionGeneralF* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralFProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralHProxy_StructuralSectionGeneralH_Creator(StructuralSectionGeneralH* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralHProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralIProxy_StructuralSectionGeneralI_Creator(StructuralSectionGeneralI* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralIProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralLAProxy_StructuralSectionGeneralLA_Creator(StructuralSectionGeneralLA* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralLAProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralLZProxy_StructuralSectionGeneralLZ_Creator(StructuralSectionGeneralLZ* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralLZProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralRProxy_StructuralSectionGeneralR_Creator(StructuralSectionGeneralR* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralRProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralSProxy_StructuralSectionGeneralS_Creator(StructuralSectionGeneralS* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralSProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralTProxy_StructuralSectionGeneralT_Creator(StructuralSectionGeneralT* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralTProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralUProxy_StructuralSectionGeneralU_Creator(StructuralSectionGeneralU* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralUProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionGeneralWProxy_StructuralSectionGeneralW_Creator(StructuralSectionGeneralW* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionGeneralWProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionHotRolledProxy_StructuralSectionHotRolled_Creator(StructuralSectionHotRolled* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionHotRolledProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIParallelFlangeProxy_StructuralSectionIParallelFlange_Creator(StructuralSectionIParallelFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionIParallelFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionISlopedFlangeProxy_StructuralSectionISlopedFlange_Creator(StructuralSectionISlopedFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionISlopedFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionISplitParallelFlangeProxy_StructuralSectionISplitParallelFlange_Creator(StructuralSectionISplitParallelFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionISplitParallelFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionISplitSlopedFlangeProxy_StructuralSectionISplitSlopedFlange_Creator(StructuralSectionISplitSlopedFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionISplitSlopedFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIWeldedProxy_StructuralSectionIWelded_Creator(StructuralSectionIWelded* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionIWeldedProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionIWideFlangeProxy_StructuralSectionIWideFlange_Creator(StructuralSectionIWideFlange* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionIWideFlangeProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionLAngleProxy_StructuralSectionLAngle_Creator(StructuralSectionLAngle* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionLAngleProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionLProfileProxy_StructuralSectionLProfile_Creator(StructuralSectionLProfile* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionLProfileProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionLProfileWithLipsProxy_StructuralSectionLProfileWithLips_Creator(StructuralSectionLProfileWithLips* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionLProfileWithLipsProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionPipeStandardProxy_StructuralSectionPipeStandard_Creator(StructuralSectionPipeStandard* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionPipeStandardProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangleHSSProxy_StructuralSectionRectangleHSS_Creator(StructuralSectionRectangleHSS* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRectangleHSSProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangleParameterizedProxy_StructuralSectionRectangleParameterized_Creator(StructuralSectionRectangleParameterized* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRectangleParameterizedProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangularBarProxy_StructuralSectionRectangularBar_Creator(StructuralSectionRectangularBar* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRectangularBarProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRectangularProxy_StructuralSectionRectangular_Creator(StructuralSectionRectangular* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRectangularProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRoundBarProxy_StructuralSectionRoundBar_Creator(StructuralSectionRoundBar* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRoundBarProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRoundHSSProxy_StructuralSectionRoundHSS_Creator(StructuralSectionRoundHSS* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRoundHSSProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionRoundProxy_StructuralSectionRound_Creator(StructuralSectionRound* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionRoundProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionSigmaProfileProxy_StructuralSectionSigmaProfile_Creator(StructuralSectionSigmaProfile* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionSigmaProfileWithFoldProxy_StructuralSectionSigmaProfileWithFold_Creator(StructuralSectionSigmaProfileWithFold* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileWithFoldProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionSigmaProfileWithLipsProxy_StructuralSectionSigmaProfileWithLips_Creator(StructuralSectionSigmaProfileWithLips* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionSigmaProfileWithLipsProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionStructuralTeesProxy_StructuralSectionStructuralTees_Creator(StructuralSectionStructuralTees* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionStructuralTeesProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionUserDefinedProxy_StructuralSectionUserDefined_Creator(StructuralSectionUserDefined* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionUserDefinedProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionZProfileProxy_StructuralSectionZProfile_Creator(StructuralSectionZProfile* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionZProfileProxy(pNativeObj, owned);
	}

	internal static unsafe object StructuralSectionZProfileWithLipsProxy_StructuralSectionZProfileWithLips_Creator(StructuralSectionZProfileWithLips* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionZProfileWithLipsProxy(pNativeObj, owned);
	}

	internal static unsafe void ManagedToNativeStructuralSection(Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionProxy managedObj, StructuralSection** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
				return;
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0; // null
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIStructuralSectionProxyTypeConverter.h", 76, "APIStructuralSectionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsStructuralSection();
	}

	internal static unsafe void* ReleaseStructuralElementDefinitionData(StructuralElementDefinitionData* h, uint A_0)
	{
		DestructStructuralElementDefinitionData(h);
		if ((A_0 & 1) != 0)
			delete((void*)h, 112);
		return (void*)h;
	}

	internal static unsafe void* ReleaseStructuralSectionsServiceData(StructuralSectionsServiceData* h, uint A_0)
	{
		DestructStructuralSectionsServiceData(h);
		if ((A_0 & 1) != 0)
			delete((void*)h, 40);
		return (void*)h;
	}

	internal static unsafe void ManagedToNativeStructuralSectionAnalysisParams(Autodesk.Revit.Proxy.DB.Structure.StructuralSections.StructuralSectionAnalysisParamsProxy managedObj, StructuralSectionAnalysisParams** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
				return;
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0; // null
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIStructuralSectionAnalysisParamsProxyTypeConverter.h", 76, "APIStructuralSectionAnalysisParamsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsStructuralSectionAnalysisParams();
	}

	internal static unsafe object StructuralSettingsProxy_StructuralSettings_Creator(StructuralSettings* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.StructuralSettingsProxy(pNativeObj, owned);
	}

	internal static unsafe void ReleaseHandlePlane(HandlePositions.PlaneWrapper* h)
	{
		DestructPlane((Plane*)h);
	}

	internal static unsafe void ManagedToNativeFamilyInstance(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
				return;
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(long*)nativeObj = 0; // null
				return;
			}
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\inc\\APIFamilyInstanceProxyTypeConverter.h", 76, "APIFamilyInstanceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsFamilyInstance();
	}

	internal static unsafe object TrussProxy_TrussElement_Creator(TrussElement* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Structure.TrussProxy(pNativeObj, owned);
	}

	internal static unsafe StructuralElementDefinitionData* TakeStructuralElementDefinitionData(NativeWord067* h)
	{
		StructuralElementDefinitionData* i1 = *(StructuralElementDefinitionData**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe StructuralElementDefinitionData* PeekStructuralElementDefinitionData(NativeWord067* h)
	{
		return *(StructuralElementDefinitionData**)h;
	}

	internal static unsafe void ResetStructuralElementDefinitionData(NativeWord067* h)
	{
		StructuralElementDefinitionData* i1 = *(StructuralElementDefinitionData**)h;
		if (i1 != null)
		{
			DestructStructuralElementDefinitionData(i1);
			delete((void*)i1, 112);
		}
		*(long*)h = 0;
	}

	internal static unsafe NativeWord067* SetStructuralElementDefinitionData(NativeWord067* h, StructuralElementDefinitionData* p)
	{
		*(StructuralElementDefinitionData**)h = p;
		return h;
	}

	internal static unsafe StructuralSection* TakeStructuralSection(NativeWord068* h)
	{
		StructuralSection* i1 = *(StructuralSection**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe StructuralSection* PeekStructuralSection(NativeWord068* h)
	{
		return *(StructuralSection**)h;
	}

	internal static unsafe NativeHandleOne* ZeroNativeHandleOne(NativeHandleOne* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe NativeHandleTwo* ZeroNativeHandleTwo(NativeHandleTwo* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe Subelement* TakeSubelement(NativeWord122* h)
	{
		Subelement* i1 = *(Subelement**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe void ResetSubelement(NativeWord122* h)
	{
		Subelement* i1 = *(Subelement**)h;
		if (i1 != null)
		{
			DestructSubelement(i1);
			delete((void*)i1, 32);
		}
		*(long*)h = 0;
	}

	internal static unsafe NativeWord122* SetSubelement(NativeWord122* h, Subelement* p)
	{
		*(Subelement**)h = p;
		return h;
	}

	internal static unsafe GuidMapHandle* ZeroNativeHandleThree(GuidMapHandle* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe void ReleaseReleasableHandle(ReleasableHandle* h)
	{
		DestroyReleasableHandle(h);
	}

	internal static unsafe StructuralConnectionMatchType* TakeStructuralConnectionMatchType(NativeWord061* h)
	{
		StructuralConnectionMatchType* i1 = *(StructuralConnectionMatchType**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe void ResetStructuralConnectionMatchType(NativeWord061* h)
	{
		StructuralConnectionMatchType* i1 = *(StructuralConnectionMatchType**)h;
		if (i1 != null)
		{
			DestructStructuralConnectionMatchType(i1);
			delete((void*)i1, 24);
		}
		*(long*)h = 0;
	}

	internal static unsafe void ReleaseReleasableHandleTwo(ReleasableHandleTwo* h)
	{
		DestroyReleasableHandleTwo(h);
	}

	internal static unsafe NativeHandleFour* ZeroNativeHandleFour(NativeHandleFour* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe NativeHandleFive* ZeroNativeHandleFive(NativeHandleFive* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe Pick* TakePick(NativeWord043* h)
	{
		Pick* i1 = *(Pick**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe Pick* PeekPick(NativeWord043* h)
	{
		return *(Pick**)h;
	}

	internal static unsafe void ResetPick(NativeWord043* h)
	{
		Pick* i1 = *(Pick**)h;
		if (i1 != null)
		{
			DestructPick(i1);
			FreePick((void*)i1);
		}
		*(long*)h = 0;
	}

	internal static unsafe void ResetSpecialParameterValue(NativeWord054* h)
	{
		SpecialParameterValue* i1 = *(SpecialParameterValue**)h;
		if (i1 != null)
		{
			DestructSpecialParameterValue(i1);
			FreeSpecialParameterValue((void*)i1);
		}
		*(long*)h = 0;
	}

	internal static unsafe void ResetDoubleParameterValue(DoubleParamSlot* h)
	{
		DoubleParameterValue* i1 = *(DoubleParameterValue**)h;
		if (i1 != null)
		{
			DestructDoubleParameterValue(i1);
			FreeDoubleParameterValue((void*)i1);
		}
		*(long*)h = 0;
	}

	internal static unsafe void ResetFailureMessage(FailureMessageHandle* h)
	{
		FailureMessage* i1 = *(FailureMessage**)h;
		if (i1 != null)
		{
			DestructFailureMessage(i1);
			delete((void*)i1, 184);
		}
		*(long*)h = 0;
	}

	internal static unsafe FailureMessageHandle* MoveFailureMessage(FailureMessageHandle* h, FailureMessageHandle* o)
	{
		FailureMessage* i1 = *(FailureMessage**)o;
		*(long*)o = 0;
		*(FailureMessage**)h = i1;
		return h;
	}

	internal static unsafe NativeWord138* ZeroNativeHandleSix(NativeWord138* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe NativeHandleSeven* ZeroNativeHandleSeven(NativeHandleSeven* h)
	{
		*(long*)h = 0;
		return h;
	}

	internal static unsafe CurveLoop* TakeCurveLoop(CurveLoopHandle* h)
	{
		CurveLoop* i1 = *(CurveLoop**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe GCurve* TakeGCurve(GCurveHandle* h)
	{
		GCurve* i1 = *(GCurve**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe GCurveHandle* MoveGCurve(GCurveHandle* h, GCurveHandle* o)
	{
		GCurve* i1 = *(GCurve**)o;
		*(long*)o = 0;
		*(GCurve**)h = i1;
		return h;
	}

	[System.Security.SecuritySafeCritical]
	internal static unsafe object GetManagedObjectFromGCHandle(GCHandleHolder* h)
	{
		System.IntPtr i1 = new System.IntPtr(*(long*)h);
		System.Runtime.InteropServices.GCHandle h1 = (System.Runtime.InteropServices.GCHandle)i1;
		return h1.Target;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe void FreeGCHandle(GCHandleHolder* h)
	{
		System.IntPtr i1 = new System.IntPtr(*(long*)h);
		System.Runtime.InteropServices.GCHandle h1 = (System.Runtime.InteropServices.GCHandle)i1;
		h1.Free();
		*(long*)h = 0;
	}

	internal static unsafe GCHandleHolder* CloneGCHandle(GCHandleHolder* h, GCHandleHolder* r)
	{
		System.IntPtr i1 = new System.IntPtr(*(long*)r);
		System.IntPtr i2;
		System.Runtime.InteropServices.GCHandle h1 = (System.Runtime.InteropServices.GCHandle)i1;
		i2 = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(h1.Target);
		*(void**)h = i2.ToPointer();
		return h;
	}

	internal static unsafe GCHandleHolder* AllocGCHandle(GCHandleHolder* h, object t)
	{
		System.IntPtr i2 = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(void**)h = i2.ToPointer();
		return h;
	}

	internal static unsafe ConnectionInputPoint* TakeConnectionInputPoint(ConnectionInputPointHandle* h)
	{
		ConnectionInputPoint* i1 = *(ConnectionInputPoint**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe void ResetConnectionInputPoint(ConnectionInputPointHandle* h)
	{
		DeleteConnectionInputPoint(*(long*)h);
		*(long*)h = 0;
	}

	internal static unsafe ConnectionInputPointHandle* SetConnectionInputPoint(ConnectionInputPointHandle* h, ConnectionInputPoint* p)
	{
		*(ConnectionInputPoint**)h = p;
		return h;
	}

	internal static unsafe ConnectionInputPointInfo* TakeConnectionInputPointInfo(ConnectionInputPointInfoHandle* h)
	{
		ConnectionInputPointInfo* i1 = *(ConnectionInputPointInfo**)h;
		*(long*)h = 0;
		return i1;
	}

	internal static unsafe void ResetConnectionInputPointInfo(ConnectionInputPointInfoHandle* h)
	{
		ConnectionInputPointInfo* i1 = *(ConnectionInputPointInfo**)h;
		if (i1 != null)
		{
			DestructConnectionInputPointInfo(i1);
			FreeConnectionInputPointInfo((void*)i1);
		}
		*(long*)h = 0;
	}

	internal static unsafe ConnectionInputPointInfoHandle* SetConnectionInputPointInfo(ConnectionInputPointInfoHandle* h, ConnectionInputPointInfo* p)
	{
		*(ConnectionInputPointInfo**)h = p;
		return h;
	}

	internal static unsafe NativeHandleEight* AssignNativeHandleSeven(NativeHandleEight* h, NativeHandleEight* other)
	{
		*(long*)h = 0;
		CopyNativeHandleEight(h, other);
		return h;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[System.Security.SecurityCritical]
	internal static unsafe void ReleaseGCHandle(GCHandleReleaser* h)
	{
		System.IntPtr i1 = new System.IntPtr(*(long*)h);
		System.Runtime.InteropServices.GCHandle h1 = (System.Runtime.InteropServices.GCHandle)i1;
		h1.Free();
		*(long*)h = 0;
	}
}
