/*
 * Holds the data for an area-creation request as plain fields: a plan view and point set by the
 * constructor, a tag flag, and a tag point reached through a property.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.Creation
{
    internal class AreaCreationDataProxy
    {
        internal Autodesk.Revit.Proxy.DB.ViewPlanProxy m_areaView;
        internal Autodesk.Revit.Proxy.DB.UVProxy m_areaPoint;
        /// <summary>
        /// Defaults to false, and the constructor leaves it unset, so only direct field access
        /// changes it.
        /// </summary>
        internal bool m_createTag;
        private Autodesk.Revit.Proxy.DB.UVProxy m_tagPoint;

        /// <summary>
        /// Arguments are stored as given, with no null check.
        /// </summary>
        public AreaCreationDataProxy(Autodesk.Revit.Proxy.DB.ViewPlanProxy areaView, Autodesk.Revit.Proxy.DB.UVProxy point)
        {
    unsafe {
            m_areaView = areaView;
            m_areaPoint = point;
        }
        }
        //----------------------------------------------------------------------
        // public properties
        //----------------------------------------------------------------------

        public Autodesk.Revit.Proxy.DB.UVProxy TagPoint
        {
            get
            {
    unsafe {
                return m_tagPoint;
            }
            }
            set
            {
    unsafe {
                m_tagPoint = value;
            }
            }
        }
    }
}
