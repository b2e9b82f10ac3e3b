/*
 * Declares internal enumerations for design-to-fabrication conversion and mapping results,
 * ancillary kinds and usage, custom data types, part comparison and fit results, justification,
 * partial failures and validation status. Most members are numbered implicitly from zero, and
 * three enums set explicit values.
 */
namespace Autodesk.Revit.Proxy.DB.Fabrication;

internal enum DesignToFabricationConverterResultProxy
{
	Success,
	PartialFailure
}
internal enum DesignToFabricationMappingResultProxy
{
	Success,
	Undefined,
	InvalidFamilySymbol,
	InvalidFabricationPartType,
	UnsupportedFamilySymbol,
	UnsupportedFabricationPartType
}
internal enum FabricationAncillaryTypeProxy
{
	Unknown,
	Fixing,
	Corner,
	Clip,
	TieRod,
	Gasket,
	Sealant,
	SupportRod,
	AncillaryMaterial,
	AirturnTrack,
	AirturnVane,
	Isolator,
	SeamMaterial
}
internal enum FabricationAncillaryUsageTypeProxy
{
	Undefined,
	Loose,
	Connector,
	Seam,
	Splitter,
	Airturn,
	Hanger,
	Stiffener
}
internal enum FabricationCustomDataTypeProxy
{
	/// <summary>
	/// Numbering starts at 1, so the default value 0 matches no member; Integer is 2 and Real is 3.
	/// </summary>
	Text = 1,
	Integer,
	Real
}
internal enum FabricationNetworkChangeServiceResultProxy
{
	Success,
	PartialFailure,
	UserAborted,
	InvalidSelection
}
internal enum FabricationPartCompareTypeProxy
{
	/// <summary>
	/// Starting at 1 numbers the members 1 through 28, ending with ButtonAlias.
	/// </summary>
	CutType = 1,
	Material,
	Specification,
	InsulationSpecification,
	MaterialGauge,
	DuctFacing,
	Insulation,
	Notes,
	Filename,
	Description,
	CID,
	SkinMaterial,
	SkinGauge,
	Section,
	Status,
	Service,
	Pallet,
	BoxNo,
	OrderNo,
	Drawing,
	Zone,
	ETag,
	Alt,
	Spool,
	Alias,
	PCFKey,
	CustomData,
	ButtonAlias
}
internal enum FabricationPartFitResultProxy
{
	Success = 0,
	IncompatibleGeometry = 1,
	MisalignedEnds = 2,
	DimensionLocked = 3,
	BadDimensions = 4,
	ShapeMismatch = 5,
	SizeMismatch = 6,
	IncompatibleConnection = 7,
	OffsetRequired = 8,
	/// <summary>
	/// Unsupported jumps to 255, which leaves 9 to 254 unnamed; every listed value fits in one
	/// byte.
	/// </summary>
	Unsupported = 255
}
internal enum FabricationPartJustificationProxy
{
	Middle,
	Bottom,
	Top
}
internal enum PartialFailureResultsProxy
{
	NotAllPartsConverted,
	InvalidConnections,
	HaveOpenConnectors,
	HaveDifferentOffsets,
	NoMatchingSize
}
internal enum ValidationStatusProxy
{
	Valid,
	InvalidDimensions,
	NoMaterial
}
