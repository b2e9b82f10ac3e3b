/*
 * Declares the duct shape enumeration and two duct pressure drop server interfaces. The fitting
 * and accessory server adds applicability and data schema queries, and the other returns link and
 * HTML description strings.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.Mechanical;

internal enum DuctShapeProxy
{
	Round,
	Rectangular,
	Oval
}
internal interface IDuctFittingAndAccessoryPressureDropServerBase : IExternalServerBase, ProxyInterfaceBase
{
	/// <summary>
	/// U1 marshals each bool result here as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	bool Calculate(DuctFittingAndAccessoryPressureDropDataProxy data);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsApplicable(DuctFittingAndAccessoryPressureDropDataProxy data);

	SchemaProxy GetDataSchema();
}
internal interface IDuctPressureDropServerBase : IExternalServerBase, ProxyInterfaceBase
{
	void Calculate(DuctPressureDropDataProxy data);

	string GetInformationLink();

	string GetHtmlDescription();
}
