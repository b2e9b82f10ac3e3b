// Stand-in for the host program's API: what the host does with a transaction after its failures were processed.
namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }
}
