// Stand-in for the host program's API: the kinds of resolution a failure can be given.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Default,
        MoveElements,
        DeleteElements,
        FixElements
    }
}
