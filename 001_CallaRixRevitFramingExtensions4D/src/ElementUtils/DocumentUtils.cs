using Autodesk.Revit.DB;

namespace CallaRix.ElementUtils
{
    public static class DocumentUtils
    {
        public static void RegenerateDocument(this Document doc)
        {
            doc.Regenerate();
        }
    }
}
