/*
 * Keeps one native colored-surface settings object for as long as this proxy holds it.
 * Construction takes the pointer from Module1.NewColoredSurfaceSettings, optionally seeded with
 * another proxy. Internal code gets the pointer back through
 * getNativeObjectAsAnalysisDisplayColoredSurfaceSettings, which routes through getValidObject and
 * throws once the pointer is gone. Every dispose call ends in ReleaseUnmanagedResources, whose
 * flag chooses between deleting now and deferring to the hospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native colored-surface settings object. Dispose frees it; finalization hands it to
    /// the hospice, or frees it only when the MayFreeOnFinalizer check allows.
    /// </summary>
    internal class AnalysisDisplayColoredSurfaceSettingsProxy : IDisposable
    {
        /// <summary>
        /// The one owned native pointer. Null means released, and getValidObject refuses to return
        /// it then.
        /// </summary>
        protected unsafe AnalysisDisplayColoredSurfaceSettings* m_pOwnedObject;

        internal unsafe AnalysisDisplayColoredSurfaceSettingsProxy()
        {
            m_pOwnedObject = Module1.NewColoredSurfaceSettings();
            // GC.KeepAlive holds this proxy reachable until the pointer assignment is done.
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayColoredSurfaceSettingsProxy(AnalysisDisplayColoredSurfaceSettingsProxy other)
        {
            // other is passed to the native factory. The result belongs to this proxy alone and is
            // freed by this proxy's release.
            m_pOwnedObject = Module1.NewColoredSurfaceSettings(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Fixed-flag wrappers: ReleaseFromDispose deletes, and ReleaseFromFinalizer goes to the
        /// hospice or the MayFreeOnFinalizer check.
        /// </summary>
        private void ReleaseFromDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// The owned pointer is cleared on every branch, so repeat calls do nothing. With no
        /// hospice and MayFreeOnFinalizer false during finalization, the native object is not released.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayColoredSurfaceSettings* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayColoredSurfaceSettings* pInSpoAnalysisDisplayColoredSurfaceSettings = ptr;
                    // The destructor must run while the memory is still allocated, so destruct
                    // comes before delete.
                    Module1.DestructColoredSurfaceSettings(pInSpoAnalysisDisplayColoredSurfaceSettings);
                    Module1.delete(pInSpoAnalysisDisplayColoredSurfaceSettings);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // Example: Dispose(false) while an application exists lands here and passes
                    // the object to that application's hospice.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardColoredSurfaceSettings(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayColoredSurfaceSettings* pInSpoAnalysisDisplayColoredSurfaceSettings = ptr;
                    if (pInSpoAnalysisDisplayColoredSurfaceSettings != null)
                    {
                        Module1.DestructColoredSurfaceSettings(pInSpoAnalysisDisplayColoredSurfaceSettings);
                        Module1.delete(pInSpoAnalysisDisplayColoredSurfaceSettings);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayColoredSurfaceSettings* getValidObject()
        {
            AnalysisDisplayColoredSurfaceSettings* result = m_pOwnedObject;
            if (result == null)
            {
                // Raised on any access after release. The message names the native type, so the
                // caller sees which proxy was misused.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 1328, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayColoredSurfaceSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayColoredSurfaceSettings.");
            }
            return result;
        }

        /// <summary>
        /// Ownership stays with the proxy. A pointer obtained here is deleted by Dispose and must
        /// not be used afterwards.
        /// </summary>
        internal unsafe AnalysisDisplayColoredSurfaceSettings* getNativeObjectAsAnalysisDisplayColoredSurfaceSettings()
        {
            return getValidObject();
        }

        /// <summary>
        /// A_0 becomes the disposing flag unchanged, so true deletes immediately and false defers.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(disposing: true);
                return;
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Release first, then SuppressFinalize, so finalization cannot redo work already done.
        /// KeepAlive covers both calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
