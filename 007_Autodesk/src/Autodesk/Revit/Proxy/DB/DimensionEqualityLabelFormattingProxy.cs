/*
 * Wraps one natively allocated DimensionEqualityLabelFormatting in a disposable managed object.
 * The pointer is either handed in or created here from label settings. Reads go through
 * getValidObject. Dispose and the finalizer both reach ReleaseUnmanagedResources through
 * Dispose(bool), differing only in the flag they pass. That routine always nulls the field, so
 * later reads throw rather than return a released pointer, and repeated releases do nothing.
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




namespace Autodesk.Revit.Proxy.DB
{
    
    /// <summary>
    /// Owns one native DimensionEqualityLabelFormatting and deletes it on Dispose. An undisposed
    /// instance is released by the finalizer.
    /// </summary>
    internal class DimensionEqualityLabelFormattingProxy : global::System.IDisposable
    {
        /// <summary>
        /// The native object this proxy is responsible for. It is null after release, or when the
        /// constructor was given null.
        /// </summary>
        unsafe protected global::DimensionEqualityLabelFormatting* m_pOwnedObject;
        
        unsafe internal DimensionEqualityLabelFormattingProxy(global::DimensionEqualityLabelFormatting* @object)
        {
            m_pOwnedObject = @object;
            // The field is assigned before this check. On null input it stays null, so the
            // finalizer that still runs on the abandoned instance finds nothing to release.
            if (@object == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDimensionEqualityLabelFormattingProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::DimensionEqualityLabelFormattingProxy"), "object");
        }
        
        /// <summary>
        /// Allocates a new native object from the given values with
        /// new_DimensionEqualityLabelFormatting, and this proxy is then responsible for releasing
        /// it.
        /// </summary>
        unsafe internal DimensionEqualityLabelFormattingProxy(int leadingSpaces, string prefix, LabelTypeProxy labelType, string suffix, FormatOptionsProxy formatOptions)
        {
            m_pOwnedObject = global::Module1.new_DimensionEqualityLabelFormatting(leadingSpaces, prefix, labelType, suffix, formatOptions);
            // Keeps this proxy reachable until the pointer is stored, so its finalizer cannot run
            // before the field is set.
            GC.KeepAlive(this);
        }
        
        public void Dispose()
        {
            // Releases on the disposing path first. SuppressFinalize then keeps the finalizer from
            // running a second release, and because the field is already null, calling Dispose
            // again is a no-op.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        ~DimensionEqualityLabelFormattingProxy()
        {
            // Finalizer path. ReleaseUnmanagedResources decides from the hospice state whether the
            // native object is discarded, deleted or only unlinked.
            Dispose(false);
        }
        
        /// <summary>
        /// Acts only while the pointer is non-null, so every call after the first returns without
        /// doing anything.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // Explicit disposal deletes directly, calling
                // delete_DimensionEqualityLabelFormatting and then delete on the same pointer, in
                // that order.
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_DimensionEqualityLabelFormatting(temp_ptr);
                    global::Module1.delete((void*)temp_ptr);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // On the finalizer path, when a hospice object exists, the pointer is passed
                    // to discard instead of being deleted here.
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // When there is no hospice object but get_mg_hospiceUsable is true, the
                    // pointer is deleted in place, as on the disposing path. If neither condition
                    // holds, no native call is made and only the field is cleared below.
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_DimensionEqualityLabelFormatting(ptr2);
                        global::Module1.delete((void*)ptr2);
                    }
                }
                // Cleared in every branch, which is what makes getValidObject throw and later
                // release calls skip.
                m_pOwnedObject = default(global::DimensionEqualityLabelFormatting*);
            }
        }
        
        /// <summary>
        /// Returns the stored pointer, or throws InvalidObjectExceptionProxy once it has been
        /// released, so callers never receive null from it.
        /// </summary>
        unsafe protected global::DimensionEqualityLabelFormatting* getValidObject()
        {
            global::DimensionEqualityLabelFormatting* result;
            var ptr = m_pOwnedObject;
            if (ptr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDimensionEqualityLabelFormattingProxy.cpp", 270, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::getValidObject"), "Cannot access disposed object of type DimensionEqualityLabelFormatting.");
            result = ptr;
            return result;
        }
        
        /// <summary>
        /// Typed accessor used when this object is passed to native calls. It inherits the
        /// throw-after-release check.
        /// </summary>
        unsafe internal global::DimensionEqualityLabelFormatting* getNativeObjectAsDimensionEqualityLabelFormatting()
        {
            return (global::DimensionEqualityLabelFormatting*) getValidObject();
        }
        
        
        /// <summary>
        /// Passes the flag through unchanged. Subclasses can override this to wrap their own
        /// cleanup around the release.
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
