namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LocationPointImplModelText
    {
        /// <summary>
        /// The model text's insertion point, read from its native text element.
        /// </summary>
        protected override unsafe XYZProxy CurrentPoint
        {
            get
            {
                ModelTextProxy modelText = (ModelTextProxy)Location.getAPIElement();
                double* point = (double*)global::Module1.GetText3dElemPosition(modelText.getNativeObjectAsText3dElem());
                return new XYZProxy(point[0], point[1], point[2]);
            }
        }
    }
}
