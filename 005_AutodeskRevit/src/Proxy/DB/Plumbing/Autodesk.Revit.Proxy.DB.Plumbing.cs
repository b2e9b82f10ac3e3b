/*
 * Declares the flow conversion mode enumeration and three pipe server interfaces, each extending
 * the external server and proxy bases. They cover fitting and accessory pressure drop, plumbing
 * fixture flow, and pipe pressure drop.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.Plumbing;

internal enum FlowConversionModeProxy
{
	/// <summary>
	/// Starting at -1 gives Valves 0 and Tanks 1.
	/// </summary>
	Invalid = -1,
	Valves,
	Tanks
}
internal interface IPipeFittingAndAccessoryPressureDropServerBase : IExternalServerBase, ProxyInterfaceBase
{
	/// <summary>
	/// U1 marshals the bool as one byte, as in IsApplicable below.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	bool Calculate(PipeFittingAndAccessoryPressureDropDataProxy data);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsApplicable(PipeFittingAndAccessoryPressureDropDataProxy data);

	SchemaProxy GetDataSchema();
}
internal interface IPipePlumbingFixtureFlowServerBase : IExternalServerBase, ProxyInterfaceBase
{
	void Calculate(PipePlumbingFixtureFlowDataProxy data);

	string GetInformationLink();

	string GetHtmlDescription();
}
internal interface IPipePressureDropServerBase : IExternalServerBase, ProxyInterfaceBase
{
	void Calculate(PipePressureDropDataProxy data);

	string GetInformationLink();

	string GetHtmlDescription();
}
