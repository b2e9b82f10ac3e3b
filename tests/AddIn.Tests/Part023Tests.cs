using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using CallaRix.Revit.InsertExtensions.Model;
using CallaRix.Revit.InsertExtensions.Model.Base;
using CallaRix.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace AddIn.Tests
{
    public class Part023Tests
    {
        /// <summary>
        /// Returns the same list on every call and counts the calls, so a test can prove the finder
        /// searched only once.
        /// </summary>
        private class CountingSearcher : IElementSearcher
        {
            private readonly List<Tuple<Element, Transform>> _found;

            public CountingSearcher(List<Tuple<Element, Transform>> found)
            {
                _found = found;
            }

            public int Searches { get; private set; }

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule)
            {
                Searches++;
                return _found;
            }
        }

        /// <summary>
        /// Exposes the protected lookups of CachedIntersectionFinder, built with a fresh SDRule.
        /// </summary>
        private class Finder : CachedIntersectionFinder
        {
            public Finder(ElementHost host, IElementSearcher searcher) : base(host, new SDRule(), searcher) { }

            public List<Tuple<Element, Transform, Line, XYZ, Line>> Find(Line line, List<Plane> planes, List<XYZ> directions) =>
                GetIntesectingElements(line, planes, directions).ToList();

            public List<Tuple<Element, Transform>> FindLight() => GetIntersectingElementsLight().ToList();
        }

        [Fact]
        public void CachedFinder_SearchesOnceAndKeepsTheFirstResult()
        {
            var document = new Document();
            var beam = new Element(document) { Location = new LocationCurve(Line.CreateBound(new XYZ(0, -1, 0), new XYZ(0, 1, 0))) };
            var searcher = new CountingSearcher(new List<Tuple<Element, Transform>> { Tuple.Create(beam, Transform.Identity) });
            var finder = new Finder(new ElementHost(), searcher);
            // The beam runs from y = -1 to y = 1 along x = 0, so it crosses the plane y = 0 at the
            // origin, which the fourth item must report.
            var line = Line.CreateUnbound(new XYZ(-1, 0, 0), XYZ.BasisZ);
            var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisY, XYZ.Zero) };

            var first = finder.Find(line, planes, new List<XYZ> { XYZ.BasisX });
            // Empty planes and directions would find nothing if they were used, so getting the
            // same tuple back shows the first result is reused.
            var second = finder.Find(line, new List<Plane>(), new List<XYZ>());
            var light = finder.FindLight();

            var found = Assert.Single(first);
            Assert.Same(beam, found.Item1);
            Assert.True(found.Item4.IsAlmostEqualTo(XYZ.Zero));
            Assert.Same(found, Assert.Single(second));
            Assert.Same(beam, Assert.Single(light).Item1);
            // There is one search across all three calls, including the light lookup.
            Assert.Equal(1, searcher.Searches);
        }

        [Fact]
        public void Finder_SkipsASegmentWhollyOnOneSideOfThePlane()
        {
            // Both ends have x > 0 (1e-6 and 1e-4), so the segment never reaches the plane x = 0,
            // even though one end lies very close to it.
            var beam = new Element(new Document()) { Location = new LocationCurve(Line.CreateBound(new XYZ(1e-6, 1, 0), new XYZ(1e-4, 11, 0))) };
            var searcher = new CountingSearcher(new List<Tuple<Element, Transform>> { Tuple.Create(beam, Transform.Identity) });
            var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisX, XYZ.Zero) };

            var found = new Finder(new ElementHost(), searcher).Find(Line.CreateUnbound(XYZ.Zero, XYZ.BasisZ), planes, new List<XYZ> { XYZ.BasisY });

            Assert.Empty(found);
        }
    }
}
