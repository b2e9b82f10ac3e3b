namespace CallaRix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Sheathing settings that the sheathing tabs are shown for.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
