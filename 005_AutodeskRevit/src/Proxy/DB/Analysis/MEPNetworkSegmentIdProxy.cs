/*
 * Owns a native NetworkSegmentId for its whole life, with no weak-reference fallback. Every
 * constructor leaves the proxy owning an object. One adopts a pointer supplied by the caller, and
 * the others get a new one from Module1.NetworkSegmentId__ctor, either from an element id and
 * segment number or with no arguments. getValidObject returns the owned pointer and throws
 * InvalidObjectExceptionProxy once ReleaseUnmanagedResources has cleared it. Dispose(true)
 * destroys the object through NetworkSegmentId_Destruct followed by NetworkSegmentId_Delete.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class MEPNetworkSegmentIdProxy : IDisposable
    {
        /// <summary>
        /// The only path to the native object; null means released or never set, and any further
        /// access throws.
        /// </summary>
        protected unsafe global::NetworkSegmentId* m_pOwnedObject;
        /// <summary>
        /// Adopts the given pointer, so this proxy becomes the one responsible for destroying it.
        /// </summary>
        internal unsafe MEPNetworkSegmentIdProxy(global::NetworkSegmentId* @object)
        {
            // The field is written before the null check. With null input it stays null, and the
            // constructor throws ArgumentNullExceptionProxy naming the object parameter.
            m_pOwnedObject = (global::NetworkSegmentId*)(@object);
            if (@object == null)
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APINetworkSegmentIdProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkSegmentIdProxy::MEPNetworkSegmentIdProxy"), "object");
            }
        }
        
        internal unsafe MEPNetworkSegmentIdProxy(Autodesk.Revit.Proxy.DB.ElementIdProxy idElem, int segment)
        {
            // The element id proxy and segment number go straight to the native constructor, and
            // the returned pointer is owned by this proxy.
            m_pOwnedObject = global::Module1.NetworkSegmentId__ctor((Autodesk.Revit.Proxy.DB.ElementIdProxy)(idElem), segment);
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Creates a default native object, which this proxy also owns.
        /// </summary>
        internal unsafe MEPNetworkSegmentIdProxy()
        {
            m_pOwnedObject = global::Module1.NetworkSegmentId__ctor();
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Runs at most once per owned pointer, because the field is cleared at the end. When
        /// disposing, the native object is destroyed here. From the finalizer it goes to the
        /// hospice if one is available, otherwise it is destroyed inline only when Module1.canDeleteUnmanagedObjects()
        /// returns true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            global::NetworkSegmentId* pOwnedObject = (global::NetworkSegmentId*)(m_pOwnedObject);
            global::NetworkSegmentId* pProxy;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    // Destruct runs before the memory is released, so the object is never torn
                    // down after its storage is gone.
                    pProxy = pOwnedObject;
                    global::Module1.NetworkSegmentId_Destruct(pProxy);
                    // Freed through NetworkSegmentId_Delete, not the sized delete the other proxies use, so the
                    // release pairing differs for this type.
                    global::Module1.NetworkSegmentId_Delete((void*)(pProxy));
                }
                else
                {
                    if (global::Module1.getHospiceOwner() != null)
                    {
                        global::DiscardedObjectsHospice* pDiscardedObjectsHospice = global::Module1.getDiscardedObjectsHospice(global::Module1.getHospiceOwner());
                        // Added to the hospice instead of being destroyed on this path.
                        pOwnedObject = (global::NetworkSegmentId*)(m_pOwnedObject);
                        unsafe
                        {
                            global::Module1.DiscardedObjectsHospice_AddObject((global::DiscardedObjectsHospice*)(pDiscardedObjectsHospice), pOwnedObject);
                        }
                    }
                    else
                    {
                        if (global::Module1.canDeleteUnmanagedObjects())
                        {
                            pOwnedObject = (global::NetworkSegmentId*)(m_pOwnedObject);
                            pProxy = pOwnedObject;
                            if (pProxy != null)
                            {
                                global::Module1.NetworkSegmentId_Destruct(pProxy);
                                global::Module1.NetworkSegmentId_Delete((void*)(pProxy));
                            }
                        }
                    }
                }
                // Cleared whichever branch ran, so later getValidObject calls throw instead of
                // handing out the old pointer.
                m_pOwnedObject = null;
            }
        }
        
        /// <summary>
        /// Example: after Dispose(), m_pOwnedObject is null, so this call throws the
        /// disposed-object exception. Before Dispose, it returns the same pointer the constructor
        /// stored.
        /// </summary>
        protected unsafe global::NetworkSegmentId* getValidObject()
        {
            global::NetworkSegmentId* pOwnedObject = (global::NetworkSegmentId*)(m_pOwnedObject);
            global::NetworkSegmentId* h;
            // With no weak reference to fall back on, a cleared owned pointer means the object is
            // gone, so the call throws rather than returning null.
            if (pOwnedObject == null)
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APINetworkSegmentIdProxy.cpp", 188, "Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkSegmentIdProxy::getValidObject"), "Cannot access disposed object of type NetworkSegmentId.");
            h = (global::NetworkSegmentId*)(pOwnedObject);
            return h;
        }
        
        /// <summary>
        /// Exposes the validated pointer to other code in the assembly and throws in the same way
        /// once the proxy is disposed.
        /// </summary>
        internal unsafe global::NetworkSegmentId* getNativeObjectAsNetworkSegmentId()
        {
            return getValidObject();
        }
        
        /// <summary>
        /// There is no weak reference to release, so both branches only settle the owned object.
        /// The flag decides between destroying it now and the hospice path.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        
        /// <summary>
        /// Releases the native object first, then suppresses finalization because nothing remains
        /// to free.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
