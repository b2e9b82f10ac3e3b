namespace Autodesk.Revit.Proxy.DB;

internal partial class IFamilyLoadOptionsNativeWrapper
{
    /// <summary>
    /// Same rules as the other proxies: delete the owned options at once on explicit dispose, hand
    /// them to the hospice on finalize when there is one, and clear the pointer so this runs once.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources(bool disposing)
    {
        global::IFamilyLoadOptions* owned = m_pOwnedObject;
        if (owned == null)
            return;
        if (disposing)
        {
            Module1.DeleteNativeObject((void*)owned);
        }
        else if (Module1.GetCurrentDiscardedHospice() != null)
        {
            Module1.StoreInHospice(Module1.GetHospicePointer(Module1.GetCurrentDiscardedHospice()), owned);
        }
        else if (Module1.AnApiModuleIsActive())
        {
            Module1.DeleteNativeObject((void*)owned);
        }
        m_pOwnedObject = null;
    }
}
