/*
 * Manages the lifetime of one native diagram settings object from managed code. The pointer comes
 * from Module1.NewDiagramSettings, either fresh or built from another proxy. It is read back
 * through getNativeObjectAsAnalysisDisplayDiagramSettings, which goes through getValidObject and
 * throws after release. Both Dispose overloads delegate to ReleaseUnmanagedResources, where the
 * disposing flag decides how the native object is let go.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native diagram settings object. Dispose frees it; finalization hands it to the
    /// hospice, or frees it only when the MayFreeOnFinalizer check allows.
    /// </summary>
    internal class AnalysisDisplayDiagramSettingsProxy : IDisposable
    {
        /// <summary>
        /// Owned native pointer. Null after any release, which is the state getValidObject rejects.
        /// </summary>
        protected unsafe AnalysisDisplayDiagramSettings* m_pOwnedObject;

        internal unsafe AnalysisDisplayDiagramSettingsProxy()
        {
            m_pOwnedObject = Module1.NewDiagramSettings();
            // Keeps this proxy reachable until the new pointer is recorded.
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayDiagramSettingsProxy(AnalysisDisplayDiagramSettingsProxy other)
        {
            // Builds from other through the native factory. This proxy owns and frees the result
            // independently of other.
            m_pOwnedObject = Module1.NewDiagramSettings(other);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Wrappers that pass a fixed flag: true deletes at once, false defers to the hospice or
        /// the MayFreeOnFinalizer check.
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
        /// The field ends null on every path, so repeat calls are harmless. During finalization
        /// with no hospice and MayFreeOnFinalizer false, the native object is not released.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayDiagramSettings* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayDiagramSettings* pInSpoAnalysisDisplayDiagramSettings = ptr;
                    // The native destructor runs before delete releases the memory it works on.
                    Module1.DestructDiagramSettings(pInSpoAnalysisDisplayDiagramSettings);
                    Module1.delete(pInSpoAnalysisDisplayDiagramSettings);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // With an application present, the object goes to that application's hospice
                    // and is not deleted here.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardDiagramSettings(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayDiagramSettings* pInSpoAnalysisDisplayDiagramSettings = ptr;
                    if (pInSpoAnalysisDisplayDiagramSettings != null)
                    {
                        Module1.DestructDiagramSettings(pInSpoAnalysisDisplayDiagramSettings);
                        Module1.delete(pInSpoAnalysisDisplayDiagramSettings);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayDiagramSettings* getValidObject()
        {
            AnalysisDisplayDiagramSettings* result = m_pOwnedObject;
            if (result == null)
            {
                // Reached by any access after release. The exception carries an identifier built
                // from a file path, a number and the method's qualified name.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 1972, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayDiagramSettingsProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayDiagramSettings.");
            }
            return result;
        }

        /// <summary>
        /// Returns the owned pointer without giving up ownership, so it becomes invalid once
        /// Dispose deletes the object.
        /// </summary>
        internal unsafe AnalysisDisplayDiagramSettings* getNativeObjectAsAnalysisDisplayDiagramSettings()
        {
            return getValidObject();
        }

        /// <summary>
        /// Passes A_0 through as the disposing flag, so false follows the deferred branch.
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
        /// Releases first and only then suppresses finalization. KeepAlive keeps this reachable
        /// until both calls finish.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
