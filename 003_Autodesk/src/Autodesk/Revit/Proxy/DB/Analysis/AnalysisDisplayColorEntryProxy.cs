/*
 * Wraps one native analysis display color entry behind a managed proxy. Each constructor takes its
 * pointer from a Module1 factory. Other internal code reads the pointer through
 * getNativeObjectAsAnalysisDisplayColorEntry, which goes through getValidObject and throws once
 * the pointer has been released. Both Dispose overloads end in ReleaseUnmanagedResources, whose
 * disposing flag picks the native teardown.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Owns one native color entry. Disposing frees it at once; finalization hands it to the
    /// discarded-objects hospice if one exists, otherwise frees it directly only when the MayFreeOnFinalizer check
    /// allows.
    /// </summary>
    internal class AnalysisDisplayColorEntryProxy : IDisposable
    {
        /// <summary>
        /// The only native pointer this proxy owns. Null means it has been released, and
        /// getValidObject throws in that state.
        /// </summary>
        protected unsafe AnalysisDisplayColorEntry* m_pOwnedObject;

        internal unsafe AnalysisDisplayColorEntryProxy(ColorProxy color)
        {
            m_pOwnedObject = Module1.NewColorEntry(color);
            // Keeps this proxy reachable until the factory result has been stored in the field.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same as the color-only constructor, but value is also passed to the native factory.
        /// </summary>
        internal unsafe AnalysisDisplayColorEntryProxy(ColorProxy color, double value)
        {
            m_pOwnedObject = Module1.NewColorEntry(color, value);
            GC.KeepAlive(this);
        }

        internal unsafe AnalysisDisplayColorEntryProxy()
        {
            m_pOwnedObject = Module1.NewColorEntry();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// These private wrappers only fix the flag. ReleaseFromDispose takes the delete branch;
        /// ReleaseFromFinalizer takes the hospice or MayFreeOnFinalizer branch.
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
        /// The pointer is cleared on every path, so a second call does nothing. In the finalizer
        /// path with no hospice and a false MayFreeOnFinalizer check, the native object is left and only the
        /// reference is dropped.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            AnalysisDisplayColorEntry* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    AnalysisDisplayColorEntry* pInSpoAnalysisDisplayColorEntry = ptr;
                    // The native destructor runs before delete frees the storage, because the
                    // destructor needs that memory to still be valid.
                    Module1.DestructColorEntry(pInSpoAnalysisDisplayColorEntry);
                    Module1.delete(pInSpoAnalysisDisplayColorEntry);
                }
                else if (Module1.GetCurrentApplication() != null)
                {
                    // The hospice belongs to the current application, so the entry is handed over
                    // rather than deleted here.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentApplication());
                    ptr = m_pOwnedObject;
                    Module1.DiscardColorEntry(pHospice, ptr);
                }
                else if (Module1.MayFreeOnFinalizer())
                {
                    ptr = m_pOwnedObject;
                    AnalysisDisplayColorEntry* pInSpoAnalysisDisplayColorEntry = ptr;
                    if (pInSpoAnalysisDisplayColorEntry != null)
                    {
                        Module1.DestructColorEntry(pInSpoAnalysisDisplayColorEntry);
                        Module1.delete(pInSpoAnalysisDisplayColorEntry);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe AnalysisDisplayColorEntry* getValidObject()
        {
            AnalysisDisplayColorEntry* result = m_pOwnedObject;
            if (result == null)
            {
                // Any use after release ends here. The exception carries an identifier built from
                // a file path, a number and the qualified method name.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\AnalysisApps\\AnalysisAppsDBAPI\\gensrc\\APIAnalysisDisplayStyleProxy.cpp", 218, "Autodesk::Revit::Proxy::DB::Analysis::AnalysisDisplayColorEntryProxy::getValidObject"), "Cannot access disposed object of type AnalysisDisplayColorEntry.");
            }
            return result;
        }

        /// <summary>
        /// Ownership stays with the proxy. A pointer returned here is deleted by a later Dispose,
        /// so callers must not keep it past the proxy's lifetime.
        /// </summary>
        internal unsafe AnalysisDisplayColorEntry* getNativeObjectAsAnalysisDisplayColorEntry()
        {
            return getValidObject();
        }

        /// <summary>
        /// A_0 maps straight onto the disposing flag. False never deletes directly unless no
        /// application exists and MayFreeOnFinalizer returns true.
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
        /// SuppressFinalize comes after the release, so finalization cannot repeat it. KeepAlive
        /// holds this reachable across both calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
