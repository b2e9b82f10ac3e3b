namespace CallaRix.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that details are inserted on.
    /// </summary>
    public class ElementHost
    {
    }
}
