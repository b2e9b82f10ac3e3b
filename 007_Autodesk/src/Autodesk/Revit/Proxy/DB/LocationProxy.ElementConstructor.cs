namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LocationProxy
    {
        /// <summary>
        /// A location keeps no native object of its own: it works through the element it belongs to.
        /// </summary>
        internal LocationProxy(ElementProxy element) : base(0L)
        {
            m_pElement = element;
        }
    }
}
