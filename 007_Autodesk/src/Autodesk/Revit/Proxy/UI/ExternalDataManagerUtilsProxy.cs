/*
 * Gives access to a native ExternalDataManagerUtils that is either owned by this proxy or reached
 * through a WeakPointerHolder2. getValidObject prefers the owned pointer, otherwise asks the
 * holder, and throws when neither yields an object. Explicit disposal releases the owned pointer
 * and then disposes the holder in finally. The finalizer path only releases the owned pointer,
 * leaving the holder to its own finalizer.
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
    
    /// <summary>
    /// Provides utility functions for the external data manager.
    /// </summary>
    internal class ExternalDataManagerUtilsProxy : global::System.IDisposable
    {
        /// <summary>
        /// Weak link used when no owned pointer is held. Its getValidPtr validates the link and its
        /// target before returning the target.
        /// </summary>
        protected readonly global::Autodesk.Revit.WeakPointerHolder2 m_wpRefObject;
        
        /// <summary>
        /// Non-null only while this proxy owns the utils object. It is checked before the weak
        /// link.
        /// </summary>
        unsafe protected ExternalDataManagerUtils* m_pOwnedObject;
        
        public void Dispose()
        {
            // Releases the owned pointer and the weak holder, then suppresses finalization so this
            // proxy's release is not repeated.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Touches only the owned pointer. An object reached through the weak holder is never
            // deleted here.
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // The disposing path calls delete_ExternalDataManagerUtils and then delete on the
                // same pointer.
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_ExternalDataManagerUtils(temp_ptr);
                    global::Module1.delete((void*)temp_ptr, 16ul);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // On the finalizer path, a present hospice object receives the pointer through
                    // discard.
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // With no hospice object, the pointer is deleted in place only if
                    // get_mg_hospiceUsable is true. Otherwise it is only cleared.
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_ExternalDataManagerUtils(ptr2);
                        global::Module1.delete((void*)ptr2, 16ul);
                    }
                }
                m_pOwnedObject = default(ExternalDataManagerUtils*);
            }
        }
        
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                // Owning the object is enough to count as valid. Otherwise the weak holder's
                // isValid decides.
                if(m_pOwnedObject != null)
                    returnValue = true;
                else
                    returnValue = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        unsafe protected ExternalDataManagerUtils* getValidObject()
        {
            ExternalDataManagerUtils* result = null;
            var ptr = m_pOwnedObject;
            // The owned pointer takes priority. The holder is consulted only when none is held.
            if (ptr != null)
                result = (ExternalDataManagerUtils*)(ptr);
            else
            {
                ExternalDataManagerUtils* ptr2 = (ExternalDataManagerUtils*)m_wpRefObject.getValidPtr();
                result = (ExternalDataManagerUtils*)ptr2;
            }
            // No object from either source means this proxy was released or the target is
            // unavailable, so callers get an exception instead of null.
            if (result == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrUtilsProxy.cpp", 103, "Autodesk::Revit::Proxy::UI::ExternalDataManagerUtilsProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerUtils.");
            GC.KeepAlive(this);
            return result;
        }
        
        unsafe internal ExternalDataManagerUtils* getNativeObjectAsExternalDataManagerUtils()
        {
            return (ExternalDataManagerUtils*) getValidObject();
        }
        
        
        /// <summary>
        /// The holder is disposed in finally on the disposing path, so it is released even if
        /// freeing the owned pointer throws. The non-disposing path leaves the holder alone.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    }
}
