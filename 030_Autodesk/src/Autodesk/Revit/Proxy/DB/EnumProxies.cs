/*
 * Declares three internal enum types, none with any members.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum HorizontalTextAlignmentProxy
	{
	}

	internal enum VerticalTextAlignmentProxy
	{
	}

	internal enum RoundingMethodProxy
	{
	}
}
