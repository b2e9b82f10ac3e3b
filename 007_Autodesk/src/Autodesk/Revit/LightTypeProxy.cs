/*
 * Gives managed code a native LightType that this proxy either owns or borrows through a
 * LightTypeHandle weak reference. All pointer access runs through getValidObject, which uses the
 * owned pointer first, otherwise the handle, and throws InvalidObjectExceptionProxy when the
 * result is null. Dispose(true) releases the owned object and disposes the handle; the finalizer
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
                internal partial class LightTypeProxy : IDisposable
                {
                    /// <summary>
                    /// Borrowed path, used only while m_pOwnedObject is null; disposed by
                    /// Dispose(true) and left alone by the finalizer.
                    /// </summary>
                    protected readonly LightTypeHandle m_wpRefObject = null;
                    /// <summary>
                    /// Owned LightType, or null when none is owned or after release.
                    /// </summary>
                    protected unsafe global::LightType* m_pOwnedObject = null;
        
                    // Use C# destructor syntax for finalization code.
                    ~LightTypeProxy()
                    {
                        Dispose( false );
                    }

                    /// <summary>
                    /// Frees an owned LightType. An explicit dispose frees it directly;
                    /// finalization hands it to the discarded-objects hospice when one exists, or
                    /// frees it directly only when get_mg_hospiceUsable() is true.
                    /// </summary>
                    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // A null field ends the method at once, which keeps repeated release calls
                        // from doing anything.
                        global::LightType* pObj = m_pOwnedObject;
                        if (pObj != null)
                        {
                            if (disposing)
                            {
                                global::LightType* pPGObj = pObj;
                                // DestructLightType is called before Module1.delete, both on the
                                // same pointer.
                                global::Module1.DestructLightType(pPGObj);
                                global::Module1.delete(pPGObj, 24ul);
                            }
                            else
                            {
                                // When get_mg_hospice() returns an object, the native object goes to the
                                // hospice instead of being freed on the finalizer thread.
                                if (global::Module1.get_mg_hospice() != null)
                                {
                                    global::DiscardedObjectsHospice* hospice = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                                    pObj = m_pOwnedObject;
                                    global::Module1.addToHospice(hospice, pObj);
                                }
                                else
                                {
                                    // With no hospice, the object is freed only when get_mg_hospiceUsable() is
                                    // true; otherwise it is left unfreed.
                                    if (global::Module1.get_mg_hospiceUsable())
                                    {
                                        pObj = m_pOwnedObject;

                                        global::LightType* pPGObjNotDisposing = pObj;
                                        if (pPGObjNotDisposing != null)
                                        {
                                            global::Module1.DestructLightType(pPGObjNotDisposing);
                                            global::Module1.delete(pPGObjNotDisposing, 24ul);
                                        }
                                    }
                                }
                            }
                            // Cleared whichever branch ran, including when finalization leaves the
                            // object allocated, so later calls see null and skip it.
                            m_pOwnedObject = null;
                        }
                    }

                    /// <summary>
                    /// An owned LightType is reported valid directly; a borrowed one is whatever
                    /// the handle's isValid returns.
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

                            // Keeps the proxy reachable while the check runs, so its finalizer
                            // cannot release the owned object in between.
                            GC.KeepAlive(this);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Example: a borrowed proxy whose handle gives back null throws
                    /// InvalidObjectExceptionProxy here instead of returning null, so callers get a
                    /// non-null pointer or an exception.
                    /// </summary>
                    protected unsafe global::LightType* getValidObject()
                    {
                        global::LightType* pObj = m_pOwnedObject;
                        global::LightType* result;
                        if (pObj != null)
                            result = pObj;
                        else
                            result = m_wpRefObject.getValidPtr();

                        if (result == null)
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightTypeProxy.cpp", 383, "Autodesk::Revit::Proxy::DB::Lighting::LightTypeProxy::getValidObject"), "Cannot access disposed object of type LightType.");

                        // Delays finalization until the pointer is returned, so an owned LightType
                        // is not released while being handed out.
                        GC.KeepAlive(this);
                        return result;
                    }

                    /// <summary>
                    /// Same checked pointer as getValidObject; the disposed-object exception
                    /// propagates unchanged.
                    /// </summary>
                    internal unsafe global::LightType* getNativeObjectAsLightType()
                    {
                        global::LightType* pRetCE = getValidObject();
                        return pRetCE;
                    }

                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // The handle's disposal sits in finally, so it still happens if releasing
                        // the owned object throws.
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
                            // During finalization the handle, a separate managed object, may
                            // already be finalized since .NET fixes no order, so it is not
                            // touched.
                            ReleaseUnmanagedResources( false );
                        }
                    }
        
                    public void Dispose()
                    {
                        // Everything is released by Dispose(true), so the finalizer is suppressed;
                        // KeepAlive holds the proxy until that is done.
                        Dispose( true );
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
