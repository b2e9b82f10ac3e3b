namespace Autodesk.Revit.Proxy.DB {
    /// <summary>Proxy of a native parameter value (parts 008 and 030 convert to it).</summary>
    internal class ParameterValueProxy : APIObjectProxy {
        internal unsafe ParameterValueProxy(global::ParameterValue* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned) { }
    }
}
