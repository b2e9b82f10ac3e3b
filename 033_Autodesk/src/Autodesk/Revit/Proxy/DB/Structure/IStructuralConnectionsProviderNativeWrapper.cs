/*
 * Gives managed code access to a native IStructuralConnectionsProvider, either one it owns through
 * m_pOwnedObject or one reached through the weak handle m_wpRefObject. getValidObject prefers the
 * owned pointer, falls back to the weak handle, and throws InvalidObjectExceptionProxy when
 * neither gives an object. Disposal calls ReleaseUnmanagedResources with the disposing flag, and
 * only on the explicit path does it also dispose the weak handle.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;
    internal partial class IStructuralConnectionsProviderNativeWrapper :
        IStructuralConnectionsProviderBase,
        IDisposable
    {
        #region Dispose Members

        private void DisposeManagedResources()
        {
            this.ReleaseUnmanagedResources(true);
        }
        private void DisposeUnmanagedResources()
        {
            this.ReleaseUnmanagedResources(false);
        }
        unsafe protected IStructuralConnectionsProvider* getValidObject()
        {
            IStructuralConnectionsProvider* nativeObject;
            IStructuralConnectionsProvider* ownedObject = m_pOwnedObject;
            // An owned pointer takes priority, and the weak handle's getValidPtr is asked only
            // when nothing is owned.
            if ((System.IntPtr)ownedObject != System.IntPtr.Zero)
            {
                nativeObject = ownedObject;
            }
            else
            {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            // A null here means nothing is owned and the weak link resolved to nothing. It is
            // reported as access to a disposed object instead of being returned.
            if ((System.IntPtr)nativeObject == System.IntPtr.Zero)
            {
                FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIIStructConnectionsProviderProxy.cpp", 386, "Autodesk::Revit::Proxy::DB::Structure::IStructuralConnectionsProviderNativeWrapper::getValidObject");
                InvalidObjectExceptionProxy exception = new InvalidObjectExceptionProxy(functionId, "Cannot access disposed object of type IStructuralConnectionsProvider.");
                throw exception;
            }
            System.GC.KeepAlive(this);
            return (IStructuralConnectionsProvider*)nativeObject;
        }
        unsafe internal IStructuralConnectionsProvider* getNativeObjectAsIStructuralConnectionsProvider()
        {
            return (IStructuralConnectionsProvider*)this.getValidObject();
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeManagedResources();
                }
                finally
                {
                    // The weak handle is disposed in finally, so its link is released even if the
                    // release hook throws. The non-disposing path does not touch it.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                this.DisposeUnmanagedResources();
            }
        }
        unsafe public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion

        #region Member Variables

        private readonly Autodesk.Revit.StructuralConnectionsProviderWeakHandle m_wpRefObject;
        unsafe private IStructuralConnectionsProvider* m_pOwnedObject;
        #endregion

    }
}
