using System;
using Autodesk.Revit.DB;
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One straight piece of a top or bottom plate profile, with the marks set on its ends.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; }

        public AdditionalSerializableSettingsBase AdditionalSettings { get; set; }

        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// Rise of the segment from start to end, in degrees: 0 level, 90 straight up, -90 straight down. The rise is
        /// taken along the frame's bottom-to-top direction when the frame is rotated by slope, else along the Z axis.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            XYZ up = rotateBySlope && bottomToTopDirection != null ? bottomToTopDirection.Normalize() : XYZ.BasisZ;
            XYZ direction = (Curve.GetEndPoint(1) - Curve.GetEndPoint(0)).Normalize();
            // Atan2 of the rise against the run stays exact near 90 degrees, where Asin of the rise loses digits.
            double rise = direction.DotProduct(up);
            return Math.Atan2(rise, (direction - up.Multiply(rise)).GetLength()) * 180.0 / Math.PI;
        }

        /// <summary>
        /// Reads a number stored in the additional settings; false when there are none or the key is missing.
        /// </summary>
        public bool GetSetting(string key, out double value)
        {
            value = 0;
            return AdditionalSettings != null && AdditionalSettings.TryGetSerializedSetting(key, out value);
        }
    }
}
