/*
 * Ties one native legend settings object to a managed proxy. Module1.NewLegendSettings supplies
 * the pointer, fresh or built from another proxy. Internal callers fetch the pointer through
 * getNativeObjectAsAnalysisDisplayLegendSettings, which fails through getValidObject once it is
 * released. Disposing in either form goes through ReleaseUnmanagedResources, which deletes or
 * defers according to its flag.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native legend settings object. Dispose frees it; finalization hands it to the
    /// hospice, or frees it only when the MayFreeOnFinalizer check allows.
    /// </summary>
    internal class AnalysisDisplayLegendSettingsProxy : IDisposable
    {
        /// <summary>
        /// Owned native pointer; null once released, and getValidObject throws on null.
        /// </summary>
        protected unsafe AnalysisDisplayLegendSettings* m_pOwnedObject;

        internal unsafe AnalysisDisplayLegendSettingsProxy()
        {
            m_pOwnedObject = Module1.NewLegendSettings();
            // Keeps this proxy reachable until the field holds the factory result.
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayLegendSettingsProxy(AnalysisDisplayLegendSettingsProxy other)
        {
            // The factory receives other. This proxy owns what comes back, and its release frees
            // that object regardless of other.
            m_pOwnedObject = Module1.NewLegendSettings(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Flag-fixing wrappers: ReleaseFromDispose deletes, and ReleaseFromFinalizer takes the
        /// hospice or MayFreeOnFinalizer route.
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
        /// The field is nulled whichever path is taken, so the method runs safely more than once.
        /// With no hospice and MayFreeOnFinalizer false, the finalizer leaves the native object.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayLegendSettings* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayLegendSettings* pInSpoAnalysisDisplayLegendSettings = ptr;
                    // Destruct before delete, so the destructor never touches freed memory.
                    Module1.DestructLegendSettings(pInSpoAnalysisDisplayLegendSettings);
                    Module1.delete(pInSpoAnalysisDisplayLegendSettings);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // Example: during Dispose(false) with a current application, the legend
                    // settings are handed to its hospice rather than deleted.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardLegendSettings(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayLegendSettings* pInSpoAnalysisDisplayLegendSettings = ptr;
                    if (pInSpoAnalysisDisplayLegendSettings != null)
                    {
                        Module1.DestructLegendSettings(pInSpoAnalysisDisplayLegendSettings);
                        Module1.delete(pInSpoAnalysisDisplayLegendSettings);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayLegendSettings* getValidObject()
        {
            AnalysisDisplayLegendSettings* result = m_pOwnedObject;
            if (result == null)
            {
                // Any access after release throws here, with a message naming the native type.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 1042, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayLegendSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayLegendSettings.");
            }
            return result;
        }

        /// <summary>
        /// The proxy keeps ownership. A pointer taken here is freed by Dispose and must not be used
        /// afterwards.
        /// </summary>
        internal unsafe AnalysisDisplayLegendSettings* getNativeObjectAsAnalysisDisplayLegendSettings()
        {
            return getValidObject();
        }

        /// <summary>
        /// A_0 is passed on as the disposing flag; true deletes immediately.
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
        /// SuppressFinalize follows the release so finalization cannot repeat it. KeepAlive spans
        /// both calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
