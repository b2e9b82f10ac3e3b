using CallaRix.Revit.FramingExtensions4D.Forms.RP;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

/// <summary>
/// One nogging row of a configuration; rows after the first are numbered II, III, ...
/// </summary>
public class NoggingInfoVM : IRuleParameterExtendedProvider
{
    public string TAG { get; set; }
    public string GroupName { get; set; }
    public StudType StudsType { get; set; }
    public string DisplayName { get; set; }

    /// <summary>
    /// Position of the row, from 0.
    /// </summary>
    public int Index { get; set; }

    /// <summary>
    /// Nothing for the first row (index 0), then " II", " III", ... for the next ones.
    /// </summary>
    public static string GetRomanNumberFromIndexSkipFirst(int index)
    {
        if (index <= 0)
            return "";

        int number = index + 1;
        int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
        var roman = new System.Text.StringBuilder(" ");
        for (int i = 0; i < values.Length; i++)
        {
            while (number >= values[i])
            {
                roman.Append(numerals[i]);
                number -= values[i];
            }
        }
        return roman.ToString();
    }
}
