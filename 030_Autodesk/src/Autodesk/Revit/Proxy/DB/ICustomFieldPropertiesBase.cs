/*
 * Declares an internal interface with no members, so implementing it requires nothing.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal interface ICustomFieldPropertiesBase
	{
	}
}
