/*
 * Adds an extension method that returns the element of a sequence with the largest selected key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CallaRix.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> comparer) 
            where TCompare : IComparable<TCompare>
        {
            // On ties the earlier element is kept, and an empty sequence makes Aggregate throw
            // InvalidOperationException.
            return sequence.Aggregate((i1, i2) => comparer(i1).CompareTo(comparer(i2)) < 0 ? i2 : i1);
        }
    }
}
