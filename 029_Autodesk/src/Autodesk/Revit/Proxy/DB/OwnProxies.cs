/*
 * Declares managed proxies for native types: members-less enums, an integer workset id,
 * pointer-holding proxies and marker interfaces for external servers. Each APIObjectProxy subclass
 * passes its native pointer to the base as a long, with or without an owned flag. It reads the
 * pointer back through getValidObject, cast to its own native type. SharedParameterElementProxy
 * differs: it hands an Element pointer to ElementProxy. The interfaces add nothing to
 * IExternalServerBase beyond a distinct type.
 */
namespace Autodesk.Revit.Proxy.DB
{
	// Enum proxies: the native value is carried as its int, so members need not be named here.
	internal enum WorksetKindProxy
	{
	}

	internal enum ParameterDownloadStatusProxy
	{
	}

	internal enum RelatedFileTypeProxy
	{
	}

	internal enum RelatedFileResultProxy
	{
	}

	/// <summary>A workset id is the integer id of its partition.</summary>
	internal class WorksetIdProxy
	{
		/// <summary>
		/// Stores the value unchecked, so zero or negative ids pass through as given.
		/// </summary>
		internal WorksetIdProxy(int value)
		{
			IntegerValue = value;
		}

		/// <summary>
		/// Get-only, so the id is fixed once the constructor has run.
		/// </summary>
		internal int IntegerValue { get; }
	}

	internal class WorksetProxy : APIObjectProxy
	{
		/// <summary>
		/// The pointer is widened to long for the base; the overload without owned leaves ownership
		/// to the base's one-argument constructor.
		/// </summary>
		internal unsafe WorksetProxy(global::PartitionInterface* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe WorksetProxy(global::PartitionInterface* @object) : base((long)@object) { }

		/// <summary>
		/// The cast back relies on the constructors having been given a PartitionInterface pointer;
		/// getValidObject supplies the stored value.
		/// </summary>
		internal unsafe global::PartitionInterface* getNativeObjectAsWorkset() { return (global::PartitionInterface*)getValidObject(); }
	}

	/// <summary>
	/// Same shape as WorksetProxy, with CloudHub as the native type.
	/// </summary>
	internal class CloudHubProxy : APIObjectProxy
	{
		internal unsafe CloudHubProxy(global::CloudHub* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe CloudHubProxy(global::CloudHub* @object) : base((long)@object) { }

		internal unsafe global::CloudHub* getNativeObjectAsCloudHub() { return (global::CloudHub*)getValidObject(); }
	}

	internal class CloudProjectProxy : APIObjectProxy
	{
		internal unsafe CloudProjectProxy(global::CloudProject* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe CloudProjectProxy(global::CloudProject* @object) : base((long)@object) { }

		internal unsafe global::CloudProject* getNativeObjectAsCloudProject() { return (global::CloudProject*)getValidObject(); }
	}

	internal class ForgeTypeIdProxy : APIObjectProxy
	{
		internal unsafe ForgeTypeIdProxy(global::ForgeTypeId* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe ForgeTypeIdProxy(global::ForgeTypeId* @object) : base((long)@object) { }

		internal unsafe global::ForgeTypeId* getNativeObjectAsForgeTypeId() { return (global::ForgeTypeId*)getValidObject(); }
	}

	internal class ModelPathProxy : APIObjectProxy
	{
		internal unsafe ModelPathProxy(global::ModelPath* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe ModelPathProxy(global::ModelPath* @object) : base((long)@object) { }

		internal unsafe global::ModelPath* getNativeObjectAsModelPath() { return (global::ModelPath*)getValidObject(); }
	}

	internal class InternalDefinitionProxy : APIObjectProxy
	{
		/// <summary>
		/// The native type is ParamDef, reached through getNativeObjectAsParamDef.
		/// </summary>
		internal unsafe InternalDefinitionProxy(global::ParamDef* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
		internal unsafe InternalDefinitionProxy(global::ParamDef* @object) : base((long)@object) { }

		internal unsafe global::ParamDef* getNativeObjectAsParamDef() { return (global::ParamDef*)getValidObject(); }
	}

	internal class SharedParameterElementProxy : ElementProxy
	{
		/// <summary>
		/// The cast to Element* is a pointer reinterpretation with no address change, so
		/// ElementProxy holds the same address it was given.
		/// </summary>
		internal unsafe SharedParameterElementProxy(global::ParamElemExternal* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) { }
		internal unsafe SharedParameterElementProxy(global::ParamElemExternal* @object) : base((global::Element*)@object) { }
	}

	// The managed sides of this part's external servers, reached by native code through their bridges.
	internal interface IExternalParameterServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IForgeSchemaServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IModelAccessValidationServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface ICloudExternalServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface ICloudModelUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	/// <summary>
	/// Like the interfaces above, adds no members; it only gives this server its own type derived
	/// from IExternalServerBase.
	/// </summary>
	internal interface IEntitlementExternalServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}
}
