using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LocationProxy : APIObjectProxy
    {
        #region Fields

        private ElementProxy m_pElement;

        #endregion

        #region Public Functions

        /// <summary>
        /// Translates a Location class's implementation(ie. LocationPoint.Point) by a given amount.
        /// </summary>
        /// <param name="translation">The vector that the Location should be modified by.</param>
        /// <returns>True if the point was successfully moved, otherwise false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Move(XYZProxy translation)
        {
            // A null translation throws before any change is made to the document.
            if (null == translation) {
                throw new Exceptions.ArgumentNullExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationProxy.cpp", 50, "Autodesk::Revit::Proxy::DB::LocationProxy::Move"), "moveVec");
            }

            // A failure reported by the application is returned as false rather than thrown; other
            // exceptions still propagate.
            try
            {
                ElementIdProxy id = getAPIElement().Id;
                ElementTransformUtilsProxy.MoveElement(getAPIElement().Document, id, translation); // using MoveElement API
            }
            catch (Exceptions.ApplicationExceptionProxy)
            {
                return false;
            }
            GC.KeepAlive(this);
            return true;
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Returns the element this Location belongs to.  Any type derived from
        /// LocationProxy should provide access to its API Element.
        /// </summary>
        internal ElementProxy getAPIElement()
    {
            // The element that owns this location.
            return m_pElement;
        }

        #endregion
    }
}
