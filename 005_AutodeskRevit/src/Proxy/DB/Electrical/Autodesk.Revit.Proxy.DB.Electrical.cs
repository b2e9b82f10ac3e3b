/*
 * Declares internal enumerations for electrical options, such as cable tray shape, circuit
 * ordering, demand factor rules and panel layout, plus one calculation server interface. Members
 * are numbered implicitly from zero unless a value is set.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.Electrical;

internal enum CableTrayShapeProxy
{
	Invalid,
	Channel,
	Ladder
}
internal enum CapitalizationForLoadNamesProxy
{
	SourceParameters,
	Initial,
	Sentence,
	Upper
}
internal enum CircuitLoadCalculationMethodProxy
{
	SumTrueLoadAndReactiveLoad,
	SumApparentLoad
}
internal enum CircuitSequenceProxy
{
	Numerical,
	GroupByPhase,
	OddThenEven
}
internal enum ElectricalCircuitPathModeProxy
{
	Custom,
	FarthestDevice,
	AllDevices
}
internal enum ElectricalDemandFactorRuleProxy
{
	Constant,
	QuantityTable,
	LoadTable,
	QuantityTablePerPortion,
	LoadTablePerPortion
}
internal enum ElectricalLoadClassificationDataProxy
{
	Name,
	SpaceLoadClass,
	DemandFactor,
	LoadSummaryDemandFactorLabel,
	PanelConnectedLabel,
	PanelEstimatedLabel,
	PanelConnectedCurrentLabel,
	PanelEstimatedCurrentLabel,
	ActualElecLoadNameLabel,
	Abbreviation
}
internal enum ElectricalLoadClassificationSpaceProxy
{
	None,
	Lighting,
	Power
}
internal enum ElectricalLoadTypeProxy
{
	EquipmentLoad,
	AreaBasedLoad
}
/// <summary>
/// This server contract extends the external server and proxy bases; Calculate takes a document and
/// calculation data and returns a bool.
/// </summary>
internal interface IAnalyticalCurrentCalculationServerBase : IExternalServerBase, ProxyInterfaceBase
{
	/// <summary>
	/// U1 marshals the bool return as a single byte instead of the default four-byte form.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	bool Calculate(DocumentProxy document, AnalyticalCurrentCalculationDataProxy calculateData);
}
internal enum NeutralModeProxy
{
	HotConductorSize,
	UnbalancedCurrent
}
internal enum PanelConfigurationProxy
{
	OneColumn,
	TwoColumnsCircuitsAcross,
	TwoColumnsCircuitsDown
}
internal enum PanelScheduleTypeProxy
{
	/// <summary>
	/// Starting at -1 gives Branch 0, Switchboard 1 and Data 2.
	/// </summary>
	Unknown = -1,
	Branch,
	Switchboard,
	Data
}
