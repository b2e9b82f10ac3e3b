/*
 * Owns a single native markers-and-text settings object on behalf of managed code.
 * Module1.NewMarkersAndTextSettings provides the pointer, optionally built from another proxy.
 * Internal code reaches the pointer through
 * getNativeObjectAsAnalysisDisplayMarkersAndTextSettings, which passes through getValidObject and
 * throws after release. Every dispose request ends in ReleaseUnmanagedResources, whose disposing
 * flag decides between deleting immediately and deferring.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native markers-and-text settings object. Dispose frees it; finalization hands it to
    /// the hospice, or frees it only when the MayFreeOnFinalizer check allows.
    /// </summary>
    internal class AnalysisDisplayMarkersAndTextSettingsProxy : IDisposable
    {
        /// <summary>
        /// The only native pointer the proxy owns. Null means released, and getValidObject then
        /// throws instead of returning it.
        /// </summary>
        protected unsafe AnalysisDisplayMarkersAndTextSettings* m_pOwnedObject;

        internal unsafe AnalysisDisplayMarkersAndTextSettingsProxy()
        {
            m_pOwnedObject = Module1.NewMarkersAndTextSettings();
            // GC.KeepAlive keeps this proxy reachable until the assignment completes.
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayMarkersAndTextSettingsProxy(AnalysisDisplayMarkersAndTextSettingsProxy other)
        {
            // other is handed to the native factory. The returned object is owned and freed by
            // this proxy alone.
            m_pOwnedObject = Module1.NewMarkersAndTextSettings(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// These wrappers only choose the flag: true for immediate delete, false for the hospice or
        /// MayFreeOnFinalizer branch.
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
        /// The pointer is cleared on every branch, so a second call is a no-op. With no hospice and
        /// MayFreeOnFinalizer false during finalization, the native object stays unreleased.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayMarkersAndTextSettings* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayMarkersAndTextSettings* pInSpoAnalysisDisplayMarkersAndTextSettings = ptr;
                    // The destructor runs first, while the storage is still allocated, and delete
                    // frees it afterwards.
                    Module1.DestructMarkersAndTextSettings(pInSpoAnalysisDisplayMarkersAndTextSettings);
                    Module1.delete(pInSpoAnalysisDisplayMarkersAndTextSettings);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // If an application is current, its hospice receives the object and nothing is
                    // deleted in this call.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardMarkersAndTextSettings(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayMarkersAndTextSettings* pInSpoAnalysisDisplayMarkersAndTextSettings = ptr;
                    if (pInSpoAnalysisDisplayMarkersAndTextSettings != null)
                    {
                        Module1.DestructMarkersAndTextSettings(pInSpoAnalysisDisplayMarkersAndTextSettings);
                        Module1.delete(pInSpoAnalysisDisplayMarkersAndTextSettings);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayMarkersAndTextSettings* getValidObject()
        {
            AnalysisDisplayMarkersAndTextSettings* result = m_pOwnedObject;
            if (result == null)
            {
                // Thrown on any access after release. The identifier passed along combines a file
                // path, a number and the qualified method name.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 1615, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayMarkersAndTextSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayMarkersAndTextSettings.");
            }
            return result;
        }

        /// <summary>
        /// Gives out the pointer while the proxy keeps ownership. After Dispose the pointer refers
        /// to deleted memory.
        /// </summary>
        internal unsafe AnalysisDisplayMarkersAndTextSettings* getNativeObjectAsAnalysisDisplayMarkersAndTextSettings()
        {
            return getValidObject();
        }

        /// <summary>
        /// A_0 is forwarded as the disposing flag. Example: Dispose(false) with no application and
        /// MayFreeOnFinalizer false just nulls the field.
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
        /// Release runs before SuppressFinalize so finalization cannot redo it. KeepAlive keeps
        /// this reachable through both calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
