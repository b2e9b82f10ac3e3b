/*
 * Tests GetMax: the item with the largest key wins, the earlier item wins a tie, and an empty
 * sequence throws InvalidOperationException.
 */
using System;
using CallaRix.Revit.SmartDetails.Extensions;
using Xunit;

namespace AddIn.Tests
{
    public class EnumerableExtensionsTests
    {
        [Fact]
        public void GetMax_TakesLargestKey_KeepsEarlierOnTie_ThrowsOnEmpty()
        {
            var items = new[] { Tuple.Create("a", 1), Tuple.Create("b", 3), Tuple.Create("c", 3), Tuple.Create("d", 2) };
            // b and c both have 3, and b comes first.
            Assert.Equal("b", items.GetMax(t => t.Item2).Item1);
            Assert.Throws<InvalidOperationException>(() => new Tuple<string, int>[0].GetMax(t => t.Item2));
        }
    }
}
