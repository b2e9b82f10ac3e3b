/*
 * A LocationPointImpl whose Point override simply forwards the setter to the base implementation.
 */
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LocationPointImplModelText : LocationPointImpl
    {
        #region Constructor

        public LocationPointImplModelText(LocationProxy pLocation) : base(pLocation) {; }

        #endregion

        #region Public Properties

    /// <summary>
    /// Only the setter is overridden, so reading Point still uses the base getter and CurrentPoint.
    /// </summary>
    public override XYZProxy Point
        {
            set
            {
                base.Point = value;
            }
        }

        #endregion
    }
}
