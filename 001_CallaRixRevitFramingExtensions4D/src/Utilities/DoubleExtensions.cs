/*
 * Tolerance-based double comparisons: a value within one billionth of zero, or of another, counts
 * as equal.
 */
using System;

namespace CallaRix.Utilities
{
    public static class DoubleExtensions
    {
        public const double Tolerance = 1e-9;

        public static bool IsZero(this double value) => Math.Abs(value) < Tolerance;

        public static bool IsDoublesEqual(this double value, double other) => Math.Abs(value - other) < Tolerance;
    }
}
