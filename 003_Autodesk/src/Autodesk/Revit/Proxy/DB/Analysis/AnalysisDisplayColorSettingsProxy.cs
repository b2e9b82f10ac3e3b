/*
 * Holds one native analysis display color settings object for managed callers. Both constructors
 * take the object from Module1.NewColorSettings, and the second passes another proxy to build
 * from. Internal callers read the pointer through getNativeObjectAsAnalysisDisplayColorSettings,
 * which throws through getValidObject once the pointer is released. Dispose() and Dispose(bool)
 * both end in ReleaseUnmanagedResources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native color settings object. Dispose frees it; finalization hands it to the
    /// hospice, or frees it only when the MayFreeOnFinalizer check allows.
    /// </summary>
    internal class AnalysisDisplayColorSettingsProxy : IDisposable
    {
        /// <summary>
        /// Null marks the proxy as released; getValidObject throws on null.
        /// </summary>
        protected unsafe AnalysisDisplayColorSettings* m_pOwnedObject;

        internal unsafe AnalysisDisplayColorSettingsProxy()
        {
            m_pOwnedObject = Module1.NewColorSettings();
            // Keeps this proxy reachable until the factory result is stored.
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayColorSettingsProxy(AnalysisDisplayColorSettingsProxy other)
        {
            // The new proxy owns the pointer returned here, and its own release path frees it
            // whatever happens to other.
            m_pOwnedObject = Module1.NewColorSettings(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// These wrappers only pin the disposing flag: true for the delete branch, false for the
        /// hospice branch.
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
        /// The field is nulled on every path, so repeated calls are harmless. In the finalizer path
        /// with no hospice and MayFreeOnFinalizer false, the object is not released.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayColorSettings* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayColorSettings* pInSpoAnalysisDisplayColorSettings = ptr;
                    // Destruct first, then delete, so the storage is still valid while the native
                    // destructor runs.
                    Module1.DestructColorSettings(pInSpoAnalysisDisplayColorSettings);
                    Module1.delete(pInSpoAnalysisDisplayColorSettings);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // The application's hospice takes the object instead of it being deleted in
                    // this call.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardColorSettings(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayColorSettings* pInSpoAnalysisDisplayColorSettings = ptr;
                    if (pInSpoAnalysisDisplayColorSettings != null)
                    {
                        Module1.DestructColorSettings(pInSpoAnalysisDisplayColorSettings);
                        Module1.delete(pInSpoAnalysisDisplayColorSettings);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayColorSettings* getValidObject()
        {
            AnalysisDisplayColorSettings* result = m_pOwnedObject;
            if (result == null)
            {
                // Thrown for any use after release. The message names the native type.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 509, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayColorSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayColorSettings.");
            }
            return result;
        }

        /// <summary>
        /// Hands out the pointer while the proxy keeps ownership. The pointer dangles once Dispose
        /// deletes the object.
        /// </summary>
        internal unsafe AnalysisDisplayColorSettings* getNativeObjectAsAnalysisDisplayColorSettings()
        {
            return getValidObject();
        }

        /// <summary>
        /// Example: Dispose(false) with a current application discards to the hospice; with no
        /// application and MayFreeOnFinalizer false, it only nulls the field.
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
        /// Finalization is suppressed only after the release has run. KeepAlive holds this alive
        /// across both calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
