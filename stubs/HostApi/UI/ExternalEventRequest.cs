// Stand-in for the host program's API: how the host answers the raising of an external event.
namespace Autodesk.Revit.UI
{
    public enum ExternalEventRequest
    {
        Accepted
    }
}
