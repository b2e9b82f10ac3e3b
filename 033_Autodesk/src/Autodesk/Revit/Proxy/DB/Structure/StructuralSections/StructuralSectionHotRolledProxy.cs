/*
 * Proxies a native hot-rolled section by reusing the rectangular-section proxy. Disposal runs the
 * empty local release hook, then StructuralSectionRectangularProxy disposal, which in turn reaches
 * StructuralSectionProxy.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    /// <summary>
    /// Both constructors cast the StructuralSectionHotRolled pointer to
    /// StructuralSectionRectangular* and pass it to the base, one with the caller's ownership flag
    /// and one without it.
    /// </summary>
    internal class StructuralSectionHotRolledProxy : StructuralSectionRectangularProxy
    {
        /// <summary>
        /// Initialize the StructuralSectionHotRolledProxy class.
        /// </summary>
        internal unsafe StructuralSectionHotRolledProxy(global::StructuralSectionHotRolled* @object, bool owned) : base((global::StructuralSectionRectangular*)@object, owned)
        {
        }
        /// <summary>
        /// Initialize the StructuralSectionHotRolledProxy class.
        /// </summary>
        internal unsafe StructuralSectionHotRolledProxy(global::StructuralSectionHotRolled* @object) : base((global::StructuralSectionRectangular*)@object)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Empty, so this level adds no cleanup before base disposal.
        /// </summary>
        virtual internal void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }

}
