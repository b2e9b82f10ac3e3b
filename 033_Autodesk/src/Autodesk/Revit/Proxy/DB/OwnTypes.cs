// The part's own managed types that its proxies and Module1 name and no file holds.
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>How a fixed-distance beam layout is justified; crosses to native as its 32-bit value.</summary>
	internal enum BeamSystemJustifyTypeProxy
	{
	}

	/// <summary>Proxy of a native subelement.</summary>
	internal class SubelementProxy : APIObjectProxy
	{
		internal unsafe SubelementProxy(global::Subelement* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
		{
		}

		internal unsafe global::Subelement* getNativeObjectAsSubelement()
		{
			return (global::Subelement*)getValidObject();
		}
	}

	/// <summary>Proxy of a native connector manager.</summary>
	internal class ConnectorManagerProxy : APIObjectProxy
	{
		internal unsafe ConnectorManagerProxy(global::ConnectorManager* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
		{
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum ConnectedElementOrderProxy
	{
	}

	internal enum LoadTypeProxy
	{
	}

	internal enum SteelElementRegenChangeTypeProxy
	{
	}

	internal enum StructuralConnectionApplyToProxy
	{
	}

	internal enum StructuralConnectionCodeCheckingStatusProxy
	{
	}

	internal enum YJustificationProxy
	{
	}

	internal enum ZJustificationProxy
	{
	}

	/// <summary>Proxy of a native truss element.</summary>
	internal class TrussProxy : ElementProxy
	{
		internal unsafe TrussProxy(global::TrussElement* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)pObject, owned)
		{
		}
	}

	// The managed sides of this part's external servers, reached by native code through their bridges.
	internal interface ICodeCheckingParameterServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IConnectionTypeChangedServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IHoleDefinitionServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IModifyConnectionParametersServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IModifyConnectionRangesServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IStructuralSectionsServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IStructuralConnectionsProviderBase
	{
	}

	internal interface IExtElemChangeBeamSectionBase
	{
	}
}

namespace Autodesk.Revit.Proxy.DB.Steel
{
	internal enum GeomObjectTypeProxy
	{
	}

	internal interface IFramingProfileServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}
}

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
	internal enum StructuralSectionErrorCodeProxy
	{
	}
}
