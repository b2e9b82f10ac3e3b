/*
 * Keeps a link to a native StructuralElementDefinitionData in a native block that assign allocates
 * and initializes as a ProxyLink. getValidPtr reads the link back, and deleteWeakPointer releases
 * it on Dispose.
 */
using System;

namespace Autodesk.Revit
{
    internal partial class StructuralElementDefinitionHandle : System.IDisposable
    {
        private unsafe StructuralElementDefinitionNative* m_weakPtr;

        /// <summary>
        /// Starts with no link until assign is called.
        /// </summary>
        internal unsafe StructuralElementDefinitionHandle()
        {
            m_weakPtr = null;
        }

        internal unsafe void assign(global::StructuralElementDefinitionData* pObject)
        {
            // Releases any earlier link first, so reassigning never leaves two links alive.
            deleteWeakPointer();
            StructuralElementDefinitionNative* pMemory = (StructuralElementDefinitionNative*)Module1.@new(8ul);
            bool constructed = false;
            StructuralElementDefinitionNative* pWeak;
            try {
                if (pMemory != null) {
                    global::ReferenceableClass* pReferenceable;
                    // A null pObject still gets a link, initialized with a null target.
                    if (pObject != null) {
                        pReferenceable = Module1.GetReferenceableClass((global::ReferenceableClass*)pObject);
                    } else {
                        pReferenceable = null;
                    }
                    Module1.InitializeProxyLink((global::ProxyLink*)pMemory, pReferenceable);
                    pWeak = pMemory;
                } else {
                    // If the allocation returned null, m_weakPtr ends up null.
                    pWeak = null;
                }
                // Reached only if link setup did not throw. If GetReferenceableClass or
                // InitializeProxyLink throws, the finally frees the block, and m_weakPtr stays
                // null from deleteWeakPointer.
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete((void*)pMemory, 8ul);
                }
            }
            m_weakPtr = pWeak;
            GC.KeepAlive(this);
        }

        internal unsafe global::StructuralElementDefinitionData* getValidPtr()
        {
            // Checks the link, reads its target, then checks the target, and only after both
            // checks returns the pointer.
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::StructuralElementDefinitionData* valid = (global::StructuralElementDefinitionData*)Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)valid);
            GC.KeepAlive(this);
            return valid;
        }

        private unsafe void deleteWeakPointer()
        {
            try {
                StructuralElementDefinitionNative* pWeak = m_weakPtr;
                if (pWeak != null) {
                    Module1.DisposeStructuralElementDefinitionLink((ais*)pWeak, 1u);
                }
            } finally {
                // Nulled even if disposing the link throws, so a failed release is never retried.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
