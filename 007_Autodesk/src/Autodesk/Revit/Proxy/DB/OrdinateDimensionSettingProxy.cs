/*
 * Holds one native OrdinateDimSetting, either handed in or default-created here, and releases it
 * when disposed. Reads go through getValidObject, which throws after release. Dispose(bool) routes
 * into ReleaseUnmanagedResources. Depending on the disposing flag and the hospice state, that
 * routine deletes the object, hands it to the hospice, or just drops the pointer, and it always
 * nulls the field.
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
    
    internal class OrdinateDimensionSettingProxy : global::System.IDisposable
    {
        /// <summary>
        /// The setting this proxy is responsible for. It is null after release or when construction
        /// was given null.
        /// </summary>
        unsafe protected global::OrdinateDimSetting* m_pOwnedObject;
        
        unsafe internal OrdinateDimensionSettingProxy(global::OrdinateDimSetting* @object)
        {
            m_pOwnedObject = @object;
            // The field is set before the check, so a null argument leaves it null and any later
            // release call finds nothing to do.
            if (@object == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIOrdinateDimensionSettingProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::OrdinateDimensionSettingProxy"), "object");
        }
        
        /// <summary>
        /// Default-creates a native setting with new_OrdinateDimSetting, which this proxy then
        /// releases.
        /// </summary>
        unsafe internal OrdinateDimensionSettingProxy()
        {
            m_pOwnedObject = global::Module1.new_OrdinateDimSetting();
            GC.KeepAlive(this);
        }
        
        public void Dispose()
        {
            // Releases on the disposing path. SuppressFinalize stops any finalizer from repeating
            // the work, and the nulled field makes a second Dispose a no-op.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Does nothing once the field is null, so only the first call has any effect.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // The disposing path deletes right away, calling delete_OrdinateDimSetting and
                // then delete on the same pointer.
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_OrdinateDimSetting(temp_ptr);
                    global::Module1.delete((void*)temp_ptr);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    // On the non-disposing path with a hospice object present, the pointer is
                    // handed to discard rather than deleted here.
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    // With no hospice object but get_mg_hospiceUsable true, the pointer is deleted
                    // in place. With neither, only the field is cleared.
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_OrdinateDimSetting(ptr2);
                        global::Module1.delete((void*)ptr2);
                    }
                }
                // Reset in every branch, which is what makes later getValidObject calls throw.
                m_pOwnedObject = default(global::OrdinateDimSetting*);
            }
        }
        
        /// <summary>
        /// Returns the held pointer, or throws InvalidObjectExceptionProxy after release, so
        /// callers never receive null.
        /// </summary>
        unsafe protected global::OrdinateDimSetting* getValidObject()
        {
            global::OrdinateDimSetting* result;
            var ptr = m_pOwnedObject;
            if (ptr == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIOrdinateDimensionSettingProxy.cpp", 295, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::getValidObject"), "Cannot access disposed object of type OrdinateDimSetting.");
            result = ptr;
            return result;
        }
        
        /// <summary>
        /// Typed accessor with the same throw-after-release behaviour, used when handing the
        /// setting to native calls.
        /// </summary>
        unsafe internal global::OrdinateDimSetting* getNativeObjectAsOrdinateDimSetting()
        {
            return (global::OrdinateDimSetting*) getValidObject();
        }
        
        
        /// <summary>
        /// Forwards the flag unchanged into the single release routine.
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
