/*
 * Gives access to a native Leader through one of two references: an owned pointer that this proxy
 * deletes itself, or a weak reference to an object kept alive elsewhere. getValidObject prefers
 * the owned pointer, falls back to the weak reference, and throws when neither yields an object.
 * Explicit disposal releases the owned pointer, then the base class, then the weak reference, with
 * nested finally blocks so that a failure at one step does not skip the rest.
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
    
    internal partial class LeaderProxy : APIObjectProxy
    {
        /// <summary>
        /// Used only when no owned pointer is held. The object it refers to is never deleted by
        /// this proxy.
        /// </summary>
        protected readonly global::Autodesk.Revit.OpaqueWeakPtr m_wpRefObject;
        
        /// <summary>
        /// Non-null only while this proxy owns the Leader. Both IsValidObject and getValidObject
        /// check it before the weak reference.
        /// </summary>
        unsafe protected global::Leader* m_pOwnedObject;
        
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        
        /// <summary>
        /// Only the owned pointer is released. On the finalizer path it goes to discard if a
        /// hospice object exists, is deleted if get_mg_hospiceUsable is true, and is otherwise only
        /// cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var ptr = m_pOwnedObject;
            if (ptr != null)
            {
                if (disposing)
                {
                    var temp_ptr = ptr;
                    global::Module1.delete_Leader(temp_ptr);
                    global::Module1.delete((void*)temp_ptr);
                }
                else if (global::Module1.get_mg_hospice() != null)
                {
                    var hospice1 = global::Module1.toObjectBaseHospice(global::Module1.get_mg_hospice());
                    ptr = m_pOwnedObject;
                    global::Module1.discard(hospice1, ptr);
                }
                else if (global::Module1.get_mg_hospiceUsable())
                {
                    ptr = m_pOwnedObject;
                    var ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        global::Module1.delete_Leader(ptr2);
                        global::Module1.delete((void*)ptr2);
                    }
                }
                m_pOwnedObject = default(global::Leader*);
            }
        }
        
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool returnValue;
                // An owned pointer counts as valid without further checks. Otherwise validity is
                // whatever the weak reference reports.
                if(m_pOwnedObject != null)
                    returnValue = true;
                else
                    returnValue = m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return returnValue;
            }
        }
        
        unsafe protected global::Leader* getValidObject()
        {
            global::Leader* modopvar0;
            var local_ptr = m_pOwnedObject;
            // The owned pointer wins, and the weak reference is asked only when none is held.
            if (local_ptr != null)
                modopvar0 = local_ptr;
            else
                modopvar0 = (global::Leader*)m_wpRefObject.getValidPtr();
            // Null from both sources means this proxy was released or the referenced Leader is
            // gone, so the caller gets an exception rather than a null pointer.
            if (modopvar0 == null)
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILeaderProxy.cpp", 182, "Autodesk::Revit::Proxy::DB::LeaderProxy::getValidObject"), "Cannot access disposed object of type Leader.");
            GC.KeepAlive(this);
            return modopvar0;
        }
        
        unsafe internal global::Leader* getNativeObjectAsLeader()
        {
            return (global::Leader*) getValidObject();
        }
        
        
        /// <summary>
        /// On the disposing path, OnDispose, base.Dispose(true) and the weak reference's Dispose
        /// run in that order, each even if an earlier one throws. The finalizer path does not touch
        /// the weak reference.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)m_wpRefObject).Dispose();
                    }
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
