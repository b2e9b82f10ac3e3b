// Calls a few of the add-in's library parts as their callers in the rest of the program would, and prints the results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using CallaRix.ElementExtentions.StorageClasses;
using CallaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using CallaRix.Revit.SmartDetails.Extensions;
using CallaRix.SmartBrowser.Mui;

internal static class Program
{
    private static void Main()
    {
        // 002: the largest item of a sequence by a key; a tie keeps the earlier item.
        var beams = new[] { Tuple.Create("B1", 2.4), Tuple.Create("B2", 3.6), Tuple.Create("B3", 3.6) };
        Print("002 GetMax", $"longest beam: {beams.GetMax(beam => beam.Item2).Item1}");

        // 013: lines grouped by direction; opposite directions are parallel too.
        var lines = new List<Line>
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 3, 0)),
            Line.CreateBound(new XYZ(4, 3, 0), new XYZ(0, 3, 0)),
            Line.CreateBound(new XYZ(4, 0, 0), new XYZ(4, 3, 0)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 3, 0)),
        };
        var groups = lines.GroupBy(line => line, new ParallelLinesDirectionEqualityComparer());
        Print("013 grouping", "lines per direction: " + string.Join(", ", groups.Select(group => $"{group.Key.Direction} x{group.Count()}")));

        // 012: a Windows Forms form takes its texts from the part's translation table, by control name.
        Localization.SetString(typeof(SmartBrowserMui).Assembly, Localization.Language, "formSmartBrowser", "Smart browser");
        Localization.SetString(typeof(SmartBrowserMui).Assembly, Localization.Language, "buttonRefresh", "Refresh");
        using (var form = new Form { Name = "formSmartBrowser", Text = "Form1" })
        {
            var button = new Button { Name = "buttonRefresh", Text = "button1" };
            var label = new Label { Name = "labelUntranslated", Text = "label1" };
            form.Controls.Add(button);
            form.Controls.Add(label);
            SmartBrowserMui.SetControlsText(form);
            Print("012 localization", $"form \"{form.Text}\", button \"{button.Text}\", label kept \"{label.Text}\"");
        }

        // 024: which element was inserted for which; a deleted inserted element drops its pair.
        var document = new Document();
        var wall = new Element(document);
        var stud = new Element(document);
        var plate = new Element(document);
        var inserted = new InsertedElementData();
        inserted.AddItem(wall, stud);
        inserted.AddItem(wall, plate);
        inserted.Delete(document.GetElement(stud.UniqueId));
        InsertedElementDataItem left = inserted.Items.Single();
        Print("024 bookkeeping", $"pairs left: {inserted.Items.Count}, the plate's: {left.InsertedElement == plate && left.RelatedElement == wall}");
    }

    private static void Print(string part, string text) => Console.WriteLine($"{part,-17}{text}");
}
