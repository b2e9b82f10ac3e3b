using Autodesk.Revit.DB;

using CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Opening;



namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public readonly Plane Plane;

        public EndLengthenType LengthenType;

        public AdditionalSerializableSettingsBase Settings { get; set; }

        /// <inheritdoc cref="Plane.Plane" />
        public EndLengthen(Plane plane,
                           EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal,
                           XYZ origin,
                           EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }

        /// <summary>
        /// Always returns a new instance marked as externally lengthened, keeping the settings of
        /// the given one. The origin moves by normal * distance, so a non-unit normal scales the
        /// shift: normal (2,0,0) with distance 3 moves it by (6,0,0).
        /// </summary>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new EndLengthen(normal, origin + normal * distance, 
                EndLengthenType.ExternallyLengthenedByOtherElements) { Settings = endLengthen?.Settings };
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings stays null until the first setting is stored.
            if (Settings == null)
                Settings = new();

            Settings.SetSerializedSetting(key, value);
        }
    }
}
