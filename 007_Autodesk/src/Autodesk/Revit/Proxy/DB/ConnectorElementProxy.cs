using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ConnectorElementProxy : ElementProxy
    {
        #region Object Management

        // Finalizer is invoked by the runtime. Releases unmanaged resources and perform other cleanup operations before instance is reclaimed by garbage collection.
        ~ConnectorElementProxy() => Dispose(false);

        #endregion Object Management

        #region IDisposable

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.

        /// <summary>
        /// Implementation of Dispose pattern (unmanaged object).
        /// </summary>
        /// <param name="disposing">
        /// True if the Dispose method has been called directly or indirectly by a user's code.
        /// False if the runtime has called the finalizer.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // ReleaseUnmanagedResources runs before the base Dispose. The finally block makes sure
            // the base is still disposed if the release throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                // Clean up other Unmanaged Resources
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: the same order is kept, but only unmanaged state may be touched.
                try
                {
                    // Clean up Unmanaged Resources
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Releases the unmanaged resources held by this proxy.
        /// </summary>
        /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release unmanagd resources.
            // NOTE: do not make references to any Managed objects.
        }

        #endregion

        #region Public Declarations

        /// <summary>
        /// Origin position of the connector expressed in the document model coordinate system.
        /// </summary>
        public virtual XYZProxy Origin
        {
            // Reads the origin from the connector's coordinate system.
            get
            {
                XYZProxy ret = CoordinateSystem.Origin;
                // Keeps the proxy reachable until the native read has finished.
                GC.KeepAlive(this);
                return ret;
            }
        }
        
        /// <summary>
        /// Width of the duct or cable tray connector.
        /// </summary>
        public virtual double Width
        {
            get
            {
                // -1 is the result for shapes that have no width, so callers must check for it.
                double value = -1;
                // Only rectangular and oval profiles have a width; any other shape returns -1.
                if (Shape == ConnectorProfileTypeProxy.Rectangular || Shape == ConnectorProfileTypeProxy.Oval)
                {
                    ParameterProxy param = this.get_Parameter(BuiltInParameterProxy.RBS_CONNECTOR_WIDTH);
                    // A profile that should have a width but lacks the parameter is treated as an
                    // error rather than returning -1.
                    if (param == null)
                    {
                        throw new Exceptions.InvalidOperationExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 125, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Width::get"), "Parameter is not accessible.");
                    }
                    value = param.AsDouble();
                }
                GC.KeepAlive(this);
                return value;
            }
        }

        /// <summary>
        /// Height of the duct or cable tray connector.
        /// </summary>
        public virtual double Height
        {
            get
            {
                // -1 is the result for shapes that have no height.
                double value = -1;
                if (Shape == ConnectorProfileTypeProxy.Rectangular || Shape == ConnectorProfileTypeProxy.Oval)
                {
                    ParameterProxy param = this.get_Parameter(BuiltInParameterProxy.RBS_CONNECTOR_HEIGHT);
                    if (param == null) {
                        throw new Exceptions.InvalidOperationExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 142, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Height::get"), "Parameter is not accessible.");
                    }
                    value = param.AsDouble();
                }
                GC.KeepAlive(this);
                return value;
            }
        }

        /// <summary>
        /// Radius of the duct or cable tray connector.
        /// </summary>
        public virtual double Radius
        {
            get
            {
                double value = -1;
                // Only round profiles are read; any other shape returns -1.
                if (Shape == ConnectorProfileTypeProxy.Round)
                {
                    // The value returned is read from the diameter parameter.
                    ParameterProxy param = this.get_Parameter(BuiltInParameterProxy.RBS_CONNECTOR_DIAMETER);
                    if (param == null) {
                        throw new Exceptions.InvalidOperationExceptionProxy(new Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 158, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Radius::get"), "Parameter is not accessible.");
                    }
                
                    value = param.AsDouble() / 2.0;
                }
                GC.KeepAlive(this);
                return value;
            }
        }

        #endregion
    }
}
