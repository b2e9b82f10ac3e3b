/*
 * Implements point-location behavior on top of a LocationProxy. Reading Point defers to the
 * abstract CurrentPoint that each subclass supplies. Setting Point turns the new position into a
 * translation, which LocationProxy.Move applies to the element. Rotation is unsupported at this
 * level and always throws.
 */
using System;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal abstract class LocationPointImpl
    {
        #region Fields

        private LocationProxy m_pLocation;

        #endregion

        #region Public Properties

    public virtual XYZProxy Point
        {
            get
            {
                return CurrentPoint;
            }
            set
            {
                // Null is rejected before Point is read or anything is moved.
                if (null == value) {
                    throw new Exceptions.ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 33, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), "value");
                }

                XYZProxy oldValue = Point; // Get value of the Point.
                // Move takes a relative offset, so the new position is expressed as a difference
                // from the old one; for example, old (1, 2, 3) and new (4, 2, 0) give (3, 0, -3).
                XYZProxy vecMove = new XYZProxy((value.X - oldValue.X), (value.Y - oldValue.Y), (value.Z - oldValue.Z));   // Calculate a vector that the Location should be translated by.
                // Move returns false when the element move fails, and that result is turned into
                // an exception so the setter cannot fail silently.
                if (m_pLocation.Move(vecMove) == false) {
                    throw new Exceptions.InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 41, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), "Failed to move the element.");
                }

                GC.KeepAlive(this);
            }
        }

    public virtual double Rotation
        {
            get
            {
                // A subclass has to override this getter to report a rotation, because the base
                // always throws.
                throw new Exceptions.InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 46, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Rotation::get"), "The rotation property is not supported for the Element related to this LocationPoint.");
            }
        }
        #endregion

        #region Protected Functions

    /// <summary>
    /// The current position of the element, supplied by each implementation.
    /// </summary>
    protected abstract XYZProxy CurrentPoint { get; }

    /// <summary>
    /// Exposes the same LocationProxy passed to the constructor so that subclasses can reach it.
    /// </summary>
    protected LocationProxy Location => m_pLocation;

        #endregion

        #region Constructor / Destructor

        public LocationPointImpl(LocationProxy pLocation) { m_pLocation = pLocation; }
        #endregion
    }
}
