/*
 * Covers grouping lines with a parallel-direction comparer, moving a measurement's line by a
 * vector, and text note settings that filter a formula's selected parameters against its available
 * ones when assigned.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using CallaRix.Revit.FramingDimensioning.BusinessLogic.Measure;
using CallaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using CallaRix.WorkshopDrawings.TextNote.TextNoteFormula;
using Xunit;

namespace AddIn.Tests
{
    public class Part013Tests
    {
        [Fact]
        public void ParallelLines_GroupByDirection_BothWays()
        {
            var lines = new List<Line>
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0)),
                Line.CreateBound(new XYZ(0, 1, 0), new XYZ(0, 5, 0)),
                Line.CreateBound(new XYZ(9, 3, 1), new XYZ(-4, 3, 1)),
                Line.CreateBound(new XYZ(1, 1, 0), new XYZ(2, 2, 0)),
                Line.CreateBound(new XYZ(7, 7, 0), new XYZ(6, 6, 0)),
                // 2e-13 apart, on either side of a sixth-decimal rounding step
                Line.CreateBound(XYZ.Zero, new XYZ(1, 5e-7 - 1e-13, 0)),
                Line.CreateBound(new XYZ(0, 0, 1), new XYZ(1, 5e-7 + 1e-13, 1)),
            };

            var groups = lines.GroupBy(line => line, new ParallelLinesDirectionEqualityComparer())
                .Select(group => group.Count()).ToList();

            // GroupBy keeps first-appearance order: the two x-axis lines despite opposite
            // directions and positions, the y-axis line alone, the two opposite diagonals, then
            // the two near-x lines straddling the rounding step, which share a group yet stay
            // apart from the x-axis group.
            Assert.Equal(new[] { 2, 1, 2, 2 }, groups);
        }

        [Fact]
        public void MoveTo_ShiftsTheMeasureLineByTheVector()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)) };

            // The argument is a displacement, not a target point: both endpoints shift by (0,2,3),
            // so (1,0,0) becomes (1,2,3).
            measurement.MoveTo(new XYZ(0, 2, 3));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 3)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(1, 2, 3)));
        }

        [Fact]
        public void Formula_OnSet_DropsSelectedParametersNoLongerAvailable()
        {
            var formula = new TextNoteFormula
            {
                AvailableParameters = new List<string> { "Mark", "Length", "Width" },
                SelectedParameters = new List<string> { "Width", "Removed", "Mark" }
            };

            var settings = new MainTextNoteSettings { Formula = formula };

            // Removed is not among the available parameters, so it is dropped; the rest keep their
            // selected order, Width before Mark, not the available-list order.
            Assert.Equal(new[] { "Width", "Mark" }, settings.Formula.SelectedParameters);
        }
    }
}
