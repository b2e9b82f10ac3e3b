/*
 * Holds a main text note's optional formula and its general text-note settings, and runs the
 * formula's synchronize call whenever a formula is assigned.
 */
using CallaRix.WorkshopDrawings.TextNote.TextNoteFormula;
using CallaRix.WorkshopDrawings.TextNote;

namespace CallaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula? _formula;

        public TextNoteFormula? Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // Runs on every assignment, including re-assigning the same instance; assigning
                // null skips it.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; } = new ();
    }
}
