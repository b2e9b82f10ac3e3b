namespace Autodesk.Revit.Proxy.UI
{
	/// <summary>
	/// The managed sides of the UI external servers that native code reaches through the bridges
	/// registered for them.
	/// </summary>
	internal interface IMacroManagerUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IPlugInManagerUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IRevisionsOnSheetUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface ISiteLinkerUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IViewSheetSetUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IExternalResourceUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	internal interface IIFCEntityTreeUIServerBase : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}
}
