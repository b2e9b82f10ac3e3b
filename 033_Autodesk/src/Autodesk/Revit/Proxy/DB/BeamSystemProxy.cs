/*
 * Gives BeamSystemProxy a Dispose override that runs its own ReleaseUnmanagedResources hook and
 * then ElementProxy disposal, in the same order for explicit disposal and for finalization.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  // <summary>
  /// Represents the BeamSystem.
  /// </summary>

    internal partial class BeamSystemProxy : ElementProxy
    {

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
        /// Empty, so disposing a beam system does only the ElementProxy work; the finally blocks
        /// above still run base disposal if this throws.
        /// </summary>
        virtual internal void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }

}
