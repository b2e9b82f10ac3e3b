using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// The module's start: registers the managed wrapper creators, the public type maps and the
	/// public object creators, as the native module's initializers do when it loads.
	/// </summary>
	[ModuleInitializer]
	internal static void InitializeModule()
	{
		RegisterObserverWrapperCreator();
		RegisterSignRequestWrapperCreator();
		RegisterAccessTokenWrapperCreator();
		RegisterAdWebServicesBaseTypeMap();
		RegisterRequestParamTypeMap();
		PublicAPIRuntimeMap.registerPublicAPICreator(typeof(Autodesk.Revit.Proxy.AdWebServicesBaseProxy), AdWebServicesBase_AdWebServicesBaseProxy_Creator);
		PublicAPIRuntimeMap.registerPublicAPICreator(typeof(Autodesk.Revit.Proxy.RequestParamProxy), RequestParam_RequestParamProxy_Creator);
	}

	/// <summary>
	/// A new native request parameter holding copies of the name and value, owned by the proxy.
	/// </summary>
	internal static unsafe Autodesk.Revit.Proxy.RequestParamProxy AdWebServicesAccess_RequestParam_new(string strName, string strValue)
	{
		global::AdWebServicesAccess.RequestParam* pParam = (global::AdWebServicesAccess.RequestParam*)@new(16uL);
		fixed (char* name = strName)
		{
			fixed (char* value = strValue)
			{
				AdWebServicesAccess_RequestParam_ctor(pParam, name, value);
			}
		}
		return new Autodesk.Revit.Proxy.RequestParamProxy(pParam, true);
	}
}
