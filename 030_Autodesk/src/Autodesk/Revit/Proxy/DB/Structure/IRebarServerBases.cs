/*
 * Declares two internal interfaces with no members, so implementing either requires nothing.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal interface IRebarUpdateServerBase
	{
	}

	internal interface IRebarSpliceServerBase
	{
	}
}
