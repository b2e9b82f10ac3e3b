// Stand-in for the host program's API: an affine transform (origin plus three basis vectors).
namespace Autodesk.Revit.DB
{
    public class Transform
    {
        /// <summary>
        /// The host's Transform has a public copy constructor; this stub offers none.
        /// </summary>
        private Transform() { }

        public static Transform Identity => new Transform
        {
            Origin = XYZ.Zero,
            BasisX = XYZ.BasisX,
            BasisY = XYZ.BasisY,
            BasisZ = XYZ.BasisZ
        };

        public static Transform CreateTranslation(XYZ vector)
        {
            Transform transform = Identity;
            transform.Origin = vector;
            return transform;
        }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }

        public XYZ OfVector(XYZ vector) => BasisX * vector.X + BasisY * vector.Y + BasisZ * vector.Z;

        public XYZ OfPoint(XYZ point) => Origin + OfVector(point);
    }
}
