/*
 * Checks that the empty cuts precollector finds no cuts even when given a face, and returns the
 * same list object it exposes as Cuts.
 */
using System.Collections.Generic;
using CallaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using CallaRix.GeometryAnalyzer.Models;
using Xunit;

namespace AddIn.Tests
{
    public class Part010Tests
    {
        [Fact]
        public void EmptyPrecollector_ReturnsItsEmptyCutsList()
        {
            var precollector = new CutsPrecollectorEmpty();

            List<CutInfo> cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });

            Assert.Empty(cuts);
            // Same checks object identity, not only equal contents.
            Assert.Same(precollector.Cuts, cuts);
        }
    }
}
