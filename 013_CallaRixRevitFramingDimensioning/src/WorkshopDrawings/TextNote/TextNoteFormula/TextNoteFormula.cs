using System.Collections.Generic;
using System.Linq;

namespace CallaRix.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>A text note formula: the parameters chosen, in order, from those available.</summary>
    public class TextNoteFormula
    {
        public List<string> AvailableParameters { get; set; } = new List<string>();

        public List<string> SelectedParameters { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected parameters that are no longer available; the rest keep their order.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            SelectedParameters = SelectedParameters.Where(AvailableParameters.Contains).ToList();
        }
    }
}
