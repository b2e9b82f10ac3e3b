/*
 * Proxies a native StructuralSectionsServiceData, either owned via m_pOwnedObject or borrowed via
 * a StructuralSectionsServiceHandle whose getValidPtr returns the linked object after checking the
 * link and the target. getNativeObjectAsStructuralSectionsServiceData returns the owned pointer if
 * there is one, otherwise the handle's pointer, and throws when that is null. Explicit Dispose
 * releases the owned object and disposes the handle; finalization only releases.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class StructuralSectionsServiceDataProxy : System.IDisposable
    {

        #region Constructor and Destructor
        
        /// <summary>
        /// Read through getValidPtr only when no object is owned here.
        /// </summary>
        protected readonly Autodesk.Revit.StructuralSectionsServiceHandle m_wpRefObject;

        /// <summary>
        /// Non-null means this proxy is responsible for destroying the object.
        /// </summary>
        protected unsafe global::StructuralSectionsServiceData* m_pOwnedObject = null;

        protected virtual unsafe void Dispose(bool disposing)
        {
            // Managed members, including the handle, are disposed only on this explicit path.
            if (disposing) {
                try {

                    ReleaseUnmanagedResources(true);
                } finally {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }

        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralSectionsServiceData* pObjectOwned = m_pOwnedObject;
            if (pObjectOwned != null) {
                if (disposing) {
                    global::StructuralSectionsServiceData* pOwnedObject = pObjectOwned;
                    Module1.DestroyStructuralSectionsServiceData(pOwnedObject);
                    // Destroys the object, then frees it with a sized delete given 40.
                    Module1.delete((void*)pOwnedObject, 40ul);
                } else if (Module1.GetDiscardedObjectsList() != null) {
                    // On finalization, the object goes to the discarded-objects hospice when its
                    // list is present.
                    DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospice(Module1.GetDiscardedObjectsList());
                    pObjectOwned = m_pOwnedObject;
                    Module1.GiveAwayStructuralSectionsServiceData(pHospice, pObjectOwned);
                } else if (Module1.IsRuntimeActive()) {
                    // Otherwise it is destroyed and freed only while the runtime reports itself
                    // active.
                    pObjectOwned = m_pOwnedObject;
                    if (pObjectOwned != null) {
                        Module1.DestroyStructuralSectionsServiceData(pObjectOwned);
                        Module1.delete((void*)pObjectOwned, 40ul);
                    }
                }
                // Cleared on every branch, so the release work runs at most once.
                m_pOwnedObject = null;
            }
        }
        #endregion

        
        public unsafe bool IsValidObject {get {
            bool res = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
            // Keeps this proxy alive until the check is done, so finalization cannot clear
            // m_pOwnedObject in the middle of it.
            GC.KeepAlive(this);
            return res;
        }}

        protected unsafe global::StructuralSectionsServiceData* getValidObject()
        {
            global::StructuralSectionsServiceData* valid;
            global::StructuralSectionsServiceData* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null) {
                valid = pOwnedObject;
            } else {
                valid = m_wpRefObject.getValidPtr();
            }
            if (valid == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Structural\\StructuralDBAPI\\gensrc\\APIStructuralSectionsServiceDataProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::Structure::StructuralSectionsServiceDataProxy::getValidObject"), "Cannot access disposed object of type StructuralSectionsServiceData.");;
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe global::StructuralSectionsServiceData* getNativeObjectAsStructuralSectionsServiceData()
        {
            return getValidObject();
        }


        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running release a second time.
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion
    }
}
