/*
 * Holds a list-view row together with its current and default positions and checked state, sorts
 * such rows back into default order, and maps a few group names to localized labels when the
 * interface language isn't English.
 */
using Ac.Mui;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace CallaRix.Revit.Extentions.Common.Controls;
/// <summary>
/// Record for one row: the ListViewItem, its current index, its default index and its checked flag.
/// </summary>
public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}


public class ListViewFieldsTranslation
{
    public static string TranslateGroupField(string value)
    {

        // English returns the name unchanged, so no lookup is done.
        if (Ac.Mui.Localization.Language == "en")
        {
            return value;
        }
        else
        {
            // Only these three group names are localized; any other value passes through as given.
            if (value == "Identity Data")
                return Localization.GetString("labelIdentityData", "Identity Data.")!;
            else if (value == "Other")
                return Localization.GetString("labelOther", "Other.")!;
            else if (value == "Graphics")
                return Localization.GetString("labelGraphics", "Graphics.")!;
            else
                return value;
        }
    }

}

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
    {
        // Ascending by default index: rows with defaults 3 and 1 give a positive result, so the
        // row at 1 sorts first.
        return row1.defaultIndex.CompareTo(row2.defaultIndex);
    }
}
