namespace CallaRix.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// How a plate end follows the width of the connected wall's layer.
    /// </summary>
    public enum LengthenShortenByConnectedLayerWidth
    {
    }
}
