/*
 * Holds one native ExternalDataManagerDataItem, created here from a numeric id or from another
 * data item proxy. getValidObject hands out the pointer until release and throws afterwards. Both
 * disposal paths pass through Dispose(bool) into ReleaseUnmanagedResources, which deletes,
 * discards to the hospice, or drops the pointer depending on the flag and the hospice state, and
 * always nulls the field.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Collections.ObjectModel;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Globalization;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading;




namespace Autodesk.Revit.Proxy.UI
{
    
    internal partial class ExternalDataManagerDataItemProxy : global::System.IDisposable
    {
        /// <summary>
        /// The data item this proxy releases. It is null once released.
        /// </summary>
        unsafe protected ExternalDataManagerDataItem* m_pOwnedObject;
        
        /// <summary>
        /// Creates the native data item from the 64-bit id with new_ExternalDataManagerDataItem.
        /// </summary>
        unsafe internal ExternalDataManagerDataItemProxy(long id)
        {
            m_pOwnedObject = global::Module1.new_ExternalDataManagerDataItem(id);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Builds a native data item for this proxy from other. This proxy releases it
        /// independently of other's own pointer.
        /// </summary>
        unsafe internal ExternalDataManagerDataItemProxy(ExternalDataManagerDataItemProxy other)
        {
            m_pOwnedObject = global::Module1.new_ExternalDataManagerDataItem(other);
            GC.KeepAlive(this);
        }
        
        public void Dispose()
        {
            // Releases on the disposing path and suppresses finalization, so the work is done
            // once. Repeated calls see a null field and return.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Returns at once when the item was already released.
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // The disposing path calls delete_ExternalDataManagerDataItem and then delete on
                // the same pointer.
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_ExternalDataManagerDataItem(temp_ptr);
                    global::Module1.delete((void*)temp_ptr, 80ul);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // In the finalizer, an existing hospice object takes the pointer through
                    // discard instead of a direct delete.
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // Without a hospice object, the item is deleted in place only if
                    // get_mg_hospiceUsable is true. Otherwise the field is just cleared.
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_ExternalDataManagerDataItem(ptr2);
                        global::Module1.delete((void*)ptr2, 80ul);
                    }
                }
                // Cleared on every branch, so later reads throw and later releases skip.
                m_pOwnedObject = default(ExternalDataManagerDataItem*);
            }
        }
        
        /// <summary>
        /// Returns the item pointer, or throws InvalidObjectExceptionProxy after release, never
        /// null.
        /// </summary>
        unsafe protected ExternalDataManagerDataItem* getValidObject()
        {
            ExternalDataManagerDataItem* result;
            var ptr = m_pOwnedObject;
            if (ptr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrDataItemProxy.cpp", 490, "Autodesk::Revit::Proxy::UI::ExternalDataManagerDataItemProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerDataItem.");
            result = ptr;
            return result;
        }
        
        /// <summary>
        /// Typed accessor for native calls, with the same throw-after-release check.
        /// </summary>
        unsafe internal ExternalDataManagerDataItem* getNativeObjectAsExternalDataManagerDataItem()
        {
            return (ExternalDataManagerDataItem*) getValidObject();
        }
        
        
        /// <summary>
        /// Passes the flag straight through to the single release routine.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
                ReleaseUnmanagedResources(true);
            else
                ReleaseUnmanagedResources(false);
        }
    }
}
