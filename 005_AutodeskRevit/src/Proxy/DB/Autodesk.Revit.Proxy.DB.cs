/*
 * Declares internal enumerations for connection, fabrication dimension, fitting and routing
 * preference options; members are numbered implicitly from zero unless a value is set.
 */
namespace Autodesk.Revit.Proxy.DB;

internal enum ConnectionResolutionProxy
{
	/// <summary>
	/// This is the only member, so it is also the enum's default value.
	/// </summary>
	Disconnected = 0
}
internal enum ConnectionWarningProxy
{
	Unknown,
	Alignment,
	Size,
	Shape,
	Connectivity
}
internal enum FabricationDimensionTypeProxy
{
	Internal,
	Width,
	Depth,
	Diameter,
	Angle,
	Length
}
internal enum FabricationDimensionUnitTypeProxy
{
	NoUnits,
	Linear,
	Angular
}
internal enum FabricationMaterialTypeProxy
{
	Unknown,
	Ductwork,
	Pipework,
	Containment
}
internal enum FittingAndAccessoryCalculationTypeProxy
{
	/// <summary>
	/// The values are distinct powers of two, so each one uses its own bit.
	/// </summary>
	Undefined = 0,
	CalculatePressureDrop = 1,
	CalculateDefaultSettings = 2,
	ValidateCurrentSettings = 4
}
internal enum FittingAngleUsageProxy
{
	UseAnyAngle,
	UseAnAngleIncrement,
	UseSpecificAngles
}
internal enum PreferredJunctionTypeProxy
{
	Tee,
	Tap
}
internal enum RoutingPreferenceErrorLevelProxy
{
	None,
	Warning,
	Error
}
internal enum RoutingPreferenceRuleGroupTypeProxy
{
	/// <summary>
	/// Starting at -1 makes Segments 0 and Caps 10.
	/// </summary>
	Undefined = -1,
	Segments,
	Elbows,
	Junctions,
	Crosses,
	Transitions,
	Unions,
	MechanicalJoints,
	TransitionsRectangularToRound,
	TransitionsRectangularToOval,
	TransitionsOvalToRound,
	Caps
}
