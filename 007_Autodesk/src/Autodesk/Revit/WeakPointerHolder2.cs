/*
 * Holds one native weak pointer and resolves it to an ExternalDataManagerUtils on request.
 * getValidPtr validates the weak pointer, follows its link, and validates the target before
 * returning it. Dispose and the finalizer both destroy the weak pointer through deleteWeakPointer,
 * which leaves the field null, so repeated calls do nothing.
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
using global::System.Text;
using global::System.Threading;




namespace Autodesk.Revit {
    
    internal partial class WeakPointerHolder2 : global::System.IDisposable {
        
        /// <summary>
        /// The native weak pointer. It is null once deleteWeakPointer has run.
        /// </summary>
        unsafe private NativeWeakPointer* m_weakPtr;
        
        ~WeakPointerHolder2() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            // The weak pointer is already destroyed at this point, so finalization is suppressed
            // to avoid a second pass.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
        unsafe internal ExternalDataManagerUtils* getValidPtr() {
            // Checks the weak pointer itself before following its link, then checks the resolved
            // target before returning it.
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            ExternalDataManagerUtils* ptr = ((ExternalDataManagerUtils*)(global::Module1.getLinkedObject((ProxyLink*)m_weakPtr)));
            global::Module1.validateNativeInstance((void*)ptr);
            GC.KeepAlive(this);
            return ptr;
        }
        
        unsafe private void deleteWeakPointer() {
            // Only a non-null pointer is destroyed, so after the first call every later call is a
            // no-op.
            try {
                if ((m_weakPtr != null)) {
                    NativeWeakPointer* ptr = m_weakPtr;
                    void* ptr2 = global::Module1.destroy_NativeWeakPointer(ptr, 1u);
                }
            }
            finally {
                // Cleared in finally so the field is null even if destroy_NativeWeakPointer
                // throws.
                m_weakPtr = null;
            }
        }
        
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0) {
            // Both branches do the same thing: the weak pointer is destroyed whether the holder is
            // disposed explicitly or finalized.
            if (A_0) {
                deleteWeakPointer();
            }
            else {
                deleteWeakPointer();
            }
        }
    }
}
