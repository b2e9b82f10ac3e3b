namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LocationPointImplFamilyInstance
    {
        /// <summary>
        /// The family instance's location point, read from its native element.
        /// </summary>
        protected override unsafe XYZProxy CurrentPoint
        {
            get
            {
                FamilyInstanceProxy familyInstance = (FamilyInstanceProxy)Location.getAPIElement();
                double* point = global::Module1.GetFamilyInstanceLocationPoint(familyInstance.getNativeObjectAsFamilyInstance());
                return new XYZProxy(point[0], point[1], point[2]);
            }
        }
    }
}
