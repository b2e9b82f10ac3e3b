using Autodesk.Revit.DB;

namespace CallaRix.ElementUtils
{
    public static class ViewNameUtils
    {
        /// <summary>
        /// Renames the view; the host refuses a name another view already has.
        /// </summary>
        public static void SetViewName(this View view, string name) => view.Name = name;

        public static string GetViewName(this View view) => view.Name;
    }
}
