/*
 * Gives managed code a LightFamily pointer that is either owned by this proxy or reached through a
 * LightFamilyHandle weak reference. Accessors go through getValidObject, which prefers the owned
 * pointer, falls back to the handle, and throws InvalidObjectExceptionProxy when neither yields an
 * object. An explicit Dispose releases any owned object and then disposes the handle; finalization
 * only runs the release step with disposing false.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    namespace Proxy
    {
        namespace DB
        {
            namespace Lighting
            {
                internal partial class LightFamilyProxy : IDisposable
                {
                    /// <summary>
                    /// Route to a native object this proxy does not own; consulted only when
                    /// m_pOwnedObject is null.
                    /// </summary>
                    protected readonly LightFamilyHandle m_wpRefObject = null;
                    /// <summary>
                    /// Non-null only while this proxy owns a native object; the release step nulls
                    /// it, so a repeated release does nothing.
                    /// </summary>
                    protected unsafe global::LightFamily* m_pOwnedObject = null;
        
                    // Use C# destructor syntax for finalization code.
                    ~LightFamilyProxy()
                    {
                        // false selects the finalizer path: no handle disposal, and the owned
                        // object takes the hospice route in ReleaseUnmanagedResources.
                        Dispose( false );
                    }

                    /// <summary>
                    /// Frees an owned LightFamily. An explicit dispose frees it at once;
                    /// finalization either hands it to the discarded-objects hospice or, when get_mg_hospiceUsable()
                    /// is true, frees it directly; otherwise it is left alone.
                    /// </summary>
                    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // A null field means nothing is owned or it was already released, and the
                        // method returns without doing anything.
                        global::LightFamily* pObj = m_pOwnedObject;
                        if (pObj != null)
                        {
                            if (disposing)
                            {
                                global::LightFamily* pPGObj = pObj;
                                global::Module1.DestructLightFamily(pPGObj);
                                global::Module1.delete(pPGObj, 32ul);
                            }
                            else
                            {
                                // When get_mg_hospice() returns an object, the finalizer does not free the
                                // native object itself but hands it to the hospice that get_mg_hospice()
                                // leads to.
                                if (global::Module1.get_mg_hospice() != null)
                                {
                                    global::DiscardedObjectsHospice* hospice = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                                    pObj = m_pOwnedObject;
                                    global::Module1.addToHospice(hospice, pObj);
                                }
                                else
                                {
                                    // With no hospice, the object is freed directly only when
                                    // get_mg_hospiceUsable() is true; otherwise it is left alone.
                                    if (global::Module1.get_mg_hospiceUsable())
                                    {
                                        pObj = m_pOwnedObject;

                                        global::LightFamily* pPGObjNotDisposing = pObj;
                                        if (pPGObjNotDisposing != null)
                                        {
                                            global::Module1.DestructLightFamily(pPGObjNotDisposing);
                                            global::Module1.delete(pPGObjNotDisposing, 32ul);
                                        }
                                    }
                                }
                            }
                            // Reached on every path that had an owned object, including the one
                            // where finalization neither frees nor hands it off.
                            m_pOwnedObject = null;
                        }
                    }

                    /// <summary>
                    /// An owned object counts as valid without asking the handle; only a borrowed
                    /// one defers to m_wpRefObject.isValid().
                    /// </summary>
                    public unsafe bool IsValidObject
                    {
                        [return: MarshalAs(UnmanagedType.U1)]
                        get
                        {
                            bool result;
                            if (m_pOwnedObject != null)
                                result = true;
                            else
                                result = m_wpRefObject.isValid();

                            // Keeps the proxy reachable until the result is computed, so its
                            // finalizer cannot release the owned object in the middle of the
                            // check.
                            GC.KeepAlive(this);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Owned pointer first, handle second. Whichever route is taken, a null result
                    /// is turned into InvalidObjectExceptionProxy, so callers never receive a null
                    /// LightFamily pointer.
                    /// </summary>
                    protected unsafe global::LightFamily* getValidObject()
                    {
                        global::LightFamily* pObj = m_pOwnedObject;
                        global::LightFamily* result;
                        if (pObj != null)
                            result = pObj;
                        else
                            result = m_wpRefObject.getValidPtr();

                        if (result == null)
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightFamilyProxy.cpp", 248, "Autodesk::Revit::Proxy::DB::Lighting::LightFamilyProxy::getValidObject"), "Cannot access disposed object of type LightFamily.");

                        GC.KeepAlive(this);
                        return result;
                    }

                    internal unsafe global::LightFamily* getNativeObjectAsLightFamily()
                    {
                        global::LightFamily* pRetCE = getValidObject();
                        return pRetCE;
                    }

                    /// <summary>
                    /// The finally block disposes the handle even when releasing the owned object
                    /// throws, so a failed release does not leave the weak reference held.
                    /// </summary>
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                        {
                            try
                            {
                                ReleaseUnmanagedResources( true );
                            }
                            finally
                            {
                                m_wpRefObject.Dispose();
                            }
                        }
                        else
                        {
                            // .NET does not fix the order in which finalizers run, so the handle
                            // may already be finalized; it is left to its own finalizer.
                            ReleaseUnmanagedResources( false );
                        }
                    }
        
                    public void Dispose()
                    {
                        // After Dispose(true) there is nothing left for the finalizer, so it is
                        // suppressed; KeepAlive holds the proxy until both calls finish.
                        Dispose( true );
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
