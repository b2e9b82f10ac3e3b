namespace CallaRix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A stored key and its value.
    /// </summary>
    public class KeyValue
    {
    }
}
