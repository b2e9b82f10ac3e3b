/*
 * Declares the structural proxy enum types, every one of them empty. With no members, each type's
 * default value is zero and any int casts to it unchecked, so every value a caller holds came by
 * conversion. Enum.IsDefined returns false for every value of these types, and ToString prints the
 * bare number. Adding members later breaks none of the existing casts, since each type keeps int
 * as its underlying type.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	/// <summary>
	/// For example, (AlignedFreeFormSetOrientationOptionsProxy)2 compiles and holds 2, while
	/// default gives 0; neither of them names a member.
	/// </summary>
	internal enum AlignedFreeFormSetOrientationOptionsProxy
	{
	}

	internal enum AreaReinforcementLayerTypeProxy
	{
	}

	/// <summary>
	/// This starts a run of twelve enums named for bending details, all just as empty, so a switch
	/// over one of them can only use cast constants or a default arm.
	/// </summary>
	internal enum BendingDetailAngularDimensionsDisplayOptionsProxy
	{
	}

	internal enum BendingDetailAngularDimensionsMeasurementOptionsProxy
	{
	}

	internal enum BendingDetailBendDiameterDimensionTypeProxy
	{
	}

	internal enum BendingDetailCustomFieldMultipleValuesIndicatorOptionsProxy
	{
	}

	internal enum BendingDetailDimensionTextPositionProxy
	{
	}

	internal enum BendingDetailDisplayModeProxy
	{
	}

	internal enum BendingDetailDisplayParametersOptionsProxy
	{
	}

	internal enum BendingDetailFor3DShapesOptionsProxy
	{
	}

	internal enum BendingDetailLevelOfDetailProxy
	{
	}

	internal enum BendingDetailSegmentLengthsDisplayOptionsProxy
	{
	}

	internal enum BendingDetailSegmentsRepresentationProxy
	{
	}

	internal enum BendingDetailTypeMultipleValuesIndicatorOptionsProxy
	{
	}

	internal enum BentFabricBendDirectionProxy
	{
	}

	internal enum BentFabricStraightWiresLocationProxy
	{
	}

	internal enum DistributionTypeProxy
	{
	}

	internal enum FabricHostReferenceProxy
	{
	}

	internal enum FabricLapSplicePositionProxy
	{
	}

	internal enum FabricLocationProxy
	{
	}

	internal enum FabricSheetAlignmentProxy
	{
	}

	internal enum FabricSheetLayoutPatternProxy
	{
	}

	internal enum MultiplanarOptionProxy
	{
	}

	/// <summary>
	/// The two rebar constraint enums here are distinct types, so a value of one needs an explicit
	/// cast to become the other, even though both are plain int underneath.
	/// </summary>
	internal enum RebarConstraintTargetHostFaceTypeProxy
	{
	}

	internal enum RebarConstraintTypeProxy
	{
	}

	internal enum RebarCouplerErrorProxy
	{
	}

	internal enum RebarDeformationTypeProxy
	{
	}

	internal enum RebarFreeFormValidationResultProxy
	{
	}

	internal enum RebarHandleBehaviorProxy
	{
	}

	internal enum RebarHandleTypeProxy
	{
	}

	internal enum RebarHookOrientationProxy
	{
	}

	internal enum RebarLayoutRuleProxy
	{
	}

	internal enum RebarPresentationModeProxy
	{
	}

	internal enum RebarShapeArcReferenceTypeProxy
	{
	}

	internal enum RebarShapeBendAngleProxy
	{
	}

	internal enum RebarShapeDefinitionByArcTypeProxy
	{
	}

	internal enum RebarShapeSegmentEndReferenceTypeProxy
	{
	}

	internal enum RebarShapeVertexTurnProxy
	{
	}

	internal enum RebarSpliceByRulesErrorProxy
	{
	}

	internal enum RebarSpliceByRulesRunOutPositionProxy
	{
	}

	internal enum RebarSpliceErrorProxy
	{
	}

	internal enum RebarSplicePositionProxy
	{
	}

	internal enum RebarSpliceShiftOptionProxy
	{
	}

	internal enum RebarStyleProxy
	{
	}

	internal enum RebarWorkInstructionsProxy
	{
	}

	internal enum ReinforcementAbbreviationObjectTypeProxy
	{
	}

	internal enum ReinforcementAbbreviationTagTypeProxy
	{
	}

	internal enum ReinforcementBarOrientationProxy
	{
	}

	internal enum ReinforcementFilletingOptionsProxy
	{
	}

	internal enum ReinforcementRoundingSourceProxy
	{
	}

	internal enum StirrupTieAttachmentTypeProxy
	{
	}

	internal enum TargetRebarConstraintTypeProxy
	{
	}

	internal enum WireDistributionDirectionProxy
	{
	}
}
