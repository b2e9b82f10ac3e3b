using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// The release step of the contour setting item proxy, in the shape of its siblings: Dispose frees
    /// the owned item at once; a finalizer hands it to the hospice, frees it when the runtime allows it,
    /// or leaves it.
    /// </summary>
    internal partial class ContourSettingItemProxy
    {
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    Module1.DestroyContourSetting(ptr);
                    Module1.operator_delete((void*)ptr);
                }
                else if (Module1.getCurrentObjectStore() != null)
                {
                    Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction(Module1.getDiscardedObjectsHospice(Module1.getCurrentObjectStore()), ptr);
                }
                else if (Module1.wasUnmanagedModuleCleanupStarted())
                {
                    Module1.DestroyContourSetting(ptr);
                    Module1.operator_delete((void*)ptr);
                }
                m_pOwnedObject = null;
            }
        }
    }

    internal partial class ContourSettingProxy
    {
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    Module1.DestroyContourSetting(ptr);
                    Module1.operator_delete((void*)ptr);
                }
                else if (Module1.getCurrentObjectStore() != null)
                {
                    Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction(Module1.getDiscardedObjectsHospice(Module1.getCurrentObjectStore()), ptr);
                }
                else if (Module1.wasUnmanagedModuleCleanupStarted())
                {
                    Module1.DestroyContourSetting(ptr);
                    Module1.operator_delete((void*)ptr);
                }
                m_pOwnedObject = null;
            }
        }
    }
}
