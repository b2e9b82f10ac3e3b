namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Base of the failure resolution proxies (parts 027 and 033); owns or borrows its native object
    /// through the base proxy.
    /// </summary>
    internal class FailureResolutionProxy : APIObjectProxy {
        internal FailureResolutionProxy() : base(0L) { }
        internal FailureResolutionProxy(long pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(pObject, owned) { }
    }
}
