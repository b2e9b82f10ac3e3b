// Stand-in for the host program's API: how a parameter stores its value.
namespace Autodesk.Revit.DB
{
    public enum StorageType
    {
        None,
        Integer,
        Double,
        String
    }
}
