/*
 * Holds one native ExternalDataManagerCommand, created here either from a command id or from
 * another command proxy. getValidObject returns it until release and throws afterwards.
 * Dispose(bool) funnels both the disposing and non-disposing paths into ReleaseUnmanagedResources,
 * which chooses between a direct delete, a hand-off to the hospice, or just dropping the pointer,
 * and then nulls the field.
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
    
    internal partial class ExternalDataManagerCommandProxy : global::System.IDisposable
    {
        /// <summary>
        /// The command this proxy releases. It is null after release.
        /// </summary>
        unsafe protected ExternalDataManagerCommand* m_pOwnedObject;
        
        /// <summary>
        /// Creates the native command from the id proxy, which is passed as is to
        /// new_ExternalDataManagerCommand.
        /// </summary>
        unsafe internal ExternalDataManagerCommandProxy(ExternalDataManagerCommandIdProxy id)
        {
            m_pOwnedObject = global::Module1.new_ExternalDataManagerCommand(id);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Builds this proxy's own native command from other through
        /// new_ExternalDataManagerCommand. The result is released through this proxy like any other
        /// owned pointer.
        /// </summary>
        unsafe internal ExternalDataManagerCommandProxy(ExternalDataManagerCommandProxy other)
        {
            m_pOwnedObject = global::Module1.new_ExternalDataManagerCommand(other);
            GC.KeepAlive(this);
        }
        
        public void Dispose()
        {
            // Releases on the disposing path, then SuppressFinalize, so no finalizer repeats the
            // release. A second Dispose finds the field null and does nothing.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // A null pointer means the command was already released, so the method returns without
            // any native call.
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // The disposing path deletes immediately with delete_ExternalDataManagerCommand
                // followed by delete on the same pointer.
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_ExternalDataManagerCommand(temp_ptr);
                    global::Module1.delete((void*)temp_ptr, 48ul);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // On the finalizer path, when a hospice object exists, the command goes to
                    // discard instead of being deleted here.
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // With no hospice object and get_mg_hospiceUsable true, the command is deleted
                    // in place. If neither holds, only the field is cleared.
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_ExternalDataManagerCommand(ptr2);
                        global::Module1.delete((void*)ptr2, 48ul);
                    }
                }
                // Nulled in every branch, so getValidObject throws from here on and further
                // release calls skip.
                m_pOwnedObject = default(ExternalDataManagerCommand*);
            }
        }
        
        /// <summary>
        /// Returns the stored pointer, or throws InvalidObjectExceptionProxy once it has been
        /// released.
        /// </summary>
        unsafe protected ExternalDataManagerCommand* getValidObject()
        {
            ExternalDataManagerCommand* result;
            var ptr = m_pOwnedObject;
            if (ptr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrCommandProxy.cpp", 258, "Autodesk::Revit::Proxy::UI::ExternalDataManagerCommandProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerCommand.");
            result = ptr;
            return result;
        }
        
        /// <summary>
        /// Typed accessor for native calls. It carries the same throw-after-release check.
        /// </summary>
        unsafe internal ExternalDataManagerCommand* getNativeObjectAsExternalDataManagerCommand()
        {
            return (ExternalDataManagerCommand*) getValidObject();
        }
        
        
        /// <summary>
        /// Forwards the flag unchanged to the release routine.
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
