/*
 * Flags segment ends at perpendicular joins between neighbouring profile segments. A factory
 * returns either a setter that does nothing or one that looks at the pitch of the perpendicular
 * segment. That setter then marks the neighbouring segment's end as a left or right end, or as a
 * T-connection end. Callers pass the current and next segment in order, and only the
 * non-perpendicular neighbour gets a flag.
 */
using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;
using System.Runtime.Versioning;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Returned when no flags should be set; both methods leave the segments unchanged.
    /// </summary>
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {

        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {

        }
    }
    public static class LeftRightSetterFactory
    {
        /// <summary>
        /// The empty setter is chosen only when isertRidges is false and either miter is true or
        /// the wall-tool flag is false. For example, isertRidges=false, miter=false and flag=true
        /// still gives the standard setter.
        /// </summary>
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            if (!isertRidges)
            {
                if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                    return new EmptyLeftRightSetter();
            }
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// Always true, so both methods always set a flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The pitch is judged with the same slope rotation, direction and bottom flag the
                // factory passed in.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
            
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // The test mirrors CurrentIsPerpendicularSetNext: here a 90-degree
                // pitch of the next segment marks a right end and any other pitch a T-connection
                // end.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
            
        }
    }
}
