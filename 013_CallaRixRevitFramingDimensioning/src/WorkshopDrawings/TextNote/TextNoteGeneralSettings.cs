namespace CallaRix.WorkshopDrawings.TextNote
{
    /// <summary>General settings of the text notes placed with a rule.</summary>
    public class TextNoteGeneralSettings
    {
    }
}
