namespace CallaRix.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Kind of an entry of the assembly report.
    /// </summary>
    public enum ReportItemType
    {
        Other
    }
}
