using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// AnalyticalLoadScenarioProxy
    /// This proxy class wraps the API's  AnalyticalLoadScenario class.
    /// </summary>
    internal class AnalyticalLoadScenarioProxy :
       ElementProxy
    {
    internal unsafe AnalyticalLoadScenarioProxy(global::AnalyticalLoadCase* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned)
    {
    }
        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// ReleaseUnmanagedResources
        /// Releases all unmanaged Resources of the referenced Autodesk.Revit.DB.Electrical.AnalyticalLoadScenario,
        /// either immediately, or when the Garbage Collector finally destructs this object and its Hospice.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer by the GarbageCollector and you should not reference
        /// other objects.
        ///
        /// WARNING! Be aware that the m_wpRefObject member variable might already be an invalid
        /// WeakPointer while within this GC thread.
        /// Therefore, do not call ANY methods on it from within the GC thread!
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }


        /// <summary>
        /// Dispose methods
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Derived resources are released first, then the base class, which runs even if the
            // first step throws.
            if(disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // The finalizer path uses the same order and also always reaches the base class.
                try
                {
                    ReleaseUnmanagedResources(disposing);
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
        }

    }  // end class AnalyticalLoadScenarioProxy
} // end namespace Autodesk.Revit.Proxy.DB.Electrical
