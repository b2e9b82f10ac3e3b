using System.Collections.Generic;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Marking settings: the parameters whose values make up a stud's mark.
    /// </summary>
    public class MarkConfig
    {
        public List<string> StudsMarkParameters { get; set; } = new List<string>();
    }
}
