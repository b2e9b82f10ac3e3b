using System;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Angle tests of the mitre joints between plate segments.
    /// </summary>
    public static class MitterByParameters
    {
        private const double AngleToleranceDegrees = 1e-6;

        /// <summary>
        /// True when the pitch, in degrees, is a right angle up or down; top and bottom plates measure it alike.
        /// </summary>
        public static bool IsAngle90(double pitchDegrees, bool bottom)
        {
            return Math.Abs(Math.Abs(pitchDegrees) - 90.0) < AngleToleranceDegrees;
        }
    }
}
