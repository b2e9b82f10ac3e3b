#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// The managed side of a site insert server that native code reaches through its bridge.
	/// </summary>
	internal interface ISiteInsertServerBase : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase
	{
	}

	/// <summary>
	/// One triangular facet of a polymesh: the indices of its three vertices.
	/// </summary>
	internal class PolymeshFacetProxy
	{
		internal PolymeshFacetProxy(int v1, int v2, int v3)
		{
			V1 = v1;
			V2 = v2;
			V3 = v3;
		}

		internal int V1 { get; }

		internal int V2 { get; }

		internal int V3 { get; }
	}
}
