/*
 * Declares one enumeration naming analytical segment kinds, numbered 0 to 5.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis;

internal enum MEPAnalyticalSegmentTypeProxy
{
	Undefined,
	Segment,
	Fitting,
	Pump,
	Loss,
	SourceEquipment
}
