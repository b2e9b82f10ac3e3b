using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace CallaRix.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Marks the ends of plate segments that meet at a perpendicular joint.
    /// </summary>
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;

        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
