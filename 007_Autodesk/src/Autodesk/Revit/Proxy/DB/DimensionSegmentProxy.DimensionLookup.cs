namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionSegmentProxy
    {
        /// <summary>
        /// A segment is named by its dimension's document and id and its index; the dimension is looked up on use.
        /// </summary>
        internal unsafe DimensionSegmentProxy(global::ADocument* pADocument, global::ElementId* pDimensionId, int segmentIndex) : base(0L)
        {
            m_pADocument = pADocument;
            m_pDimensionId = pDimensionId;
            m_SegmentIndex = segmentIndex;
        }

        /// <summary>
        /// The dimension, or null when the document no longer holds it.
        /// </summary>
        unsafe internal global::Dimension* getDimension()
        {
            return (global::Dimension*)global::Module1.GetElementById(m_pADocument, m_pDimensionId);
        }

        /// <summary>
        /// Writes one text field of the segment of the dimension.
        /// </summary>
        internal static unsafe void setTextOverrideField(global::ADocument* pADocument, global::Dimension* pDimension, int segmentIndex, DimensionSegmentTextFieldProxy field, string text)
        {
            fixed (char* chars = text)
            {
                global::Module1.SetDimensionSegmentText(pDimension, segmentIndex, (int)field, chars);
            }
        }
    }
}
