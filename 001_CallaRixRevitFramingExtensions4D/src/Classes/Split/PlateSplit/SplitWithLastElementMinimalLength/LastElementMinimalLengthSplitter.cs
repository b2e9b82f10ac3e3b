/*
 * Declares an empty splitter class whose only member is a parameterless constructor.
 */
using Autodesk.Revit.DB;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Split.PlateSplit.SplitWithLastElementMinimalLength
{
    public class LastElementMinimalLengthSplitter
    {
        public LastElementMinimalLengthSplitter()
        {

        }
    }
}
