/*
 * Holds a weak link to a native StructuralSectionsServiceData; getValidPtr resolves it, and
 * Dispose releases the link through deleteWeakPointer.
 */
using System;

namespace Autodesk.Revit
{
    internal partial class StructuralSectionsServiceHandle : System.IDisposable
    {
        private unsafe StructuralSectionsServiceNative* m_weakPtr;

        internal unsafe global::StructuralSectionsServiceData* getValidPtr()
        {
            // Validates the link, reads its target, then validates the target before returning it.
            Module1.validateManagedInstance((void*)m_weakPtr);
            global::StructuralSectionsServiceData* valid = (global::StructuralSectionsServiceData*)Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)valid);
            GC.KeepAlive(this);
            return valid;
        }

        private unsafe void deleteWeakPointer()
        {
            try {
                StructuralSectionsServiceNative* pWeak = m_weakPtr;
                if (pWeak != null) {
                    Module1.DisposeStructuralSectionsLink((ail*)pWeak, 1u);
                }
            } finally {
                // The finally clears the pointer even if DisposeStructuralSectionsLink throws, so
                // Dispose cannot release the same link twice.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            // Dispose(true) here only deletes the weak pointer, the same as the disposing flag's
            // other value would.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
