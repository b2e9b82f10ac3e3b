// Stand-in for the host program's API: the command opens and commits its own transactions.
namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual = 1
    }
}
