/*
 * Lets managed code reach a native LightGroupManager, either one this proxy owns or one it borrows
 * through a LightGroupManagerHandle. getValidObject and getNativeObjectAsLightGroupManager return
 * the owned pointer if set, otherwise the handle's pointer, and throw InvalidObjectExceptionProxy
 * on null. Dispose(true) releases the owned manager and then disposes the handle. The finalizer
 * only runs the release step with false, so the hospice logic in ReleaseUnmanagedResources decides
 * what happens to the manager.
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
                internal partial class LightGroupManagerProxy : IDisposable
                {
                    /// <summary>
                    /// Used for a manager the proxy does not own; disposed in Dispose(true) but not
                    /// touched on the finalizer path.
                    /// </summary>
                    protected readonly LightGroupManagerHandle m_wpRefObject = null;
                    /// <summary>
                    /// Owned manager, or null when none is owned or it has already been released.
                    /// </summary>
                    protected unsafe global::LightGroupManager* m_pOwnedObject = null;
        
                    // Use C# destructor syntax for finalization code.
                    ~LightGroupManagerProxy()
                    {
                        Dispose( false );
                    }

                    /// <summary>
                    /// Frees an owned manager. An explicit dispose frees it directly; finalization
                    /// passes it to the hospice when one exists, or frees it directly only when
                    /// get_mg_hospiceUsable() is true; otherwise it is left alone.
                    /// </summary>
                    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // Only an owned manager is released; with a null field the call is a
                        // no-op, which makes a second release do nothing.
                        global::LightGroupManager* pObj = m_pOwnedObject;
                        if (pObj != null)
                        {
                            if (disposing)
                            {
                                global::LightGroupManager* pPGObj = pObj;
                                // The same pointer goes to DestructLightGroupManager and then to
                                // Module1.delete, in that order.
                                global::Module1.DestructLightGroupManager(pPGObj);
                                global::Module1.delete(pPGObj, 24ul);
                            }
                            else
                            {
                                // When get_mg_hospice() returns an object, the finalizer hands the manager to
                                // its hospice instead of freeing it.
                                if (global::Module1.get_mg_hospice() != null)
                                {
                                    global::DiscardedObjectsHospice* hospice = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                                    pObj = m_pOwnedObject;
                                    global::Module1.addToHospice(hospice, pObj);
                                }
                                else
                                {
                                    // With no hospice, the manager is freed only when get_mg_hospiceUsable() is
                                    // true; otherwise it is left unfreed.
                                    if (global::Module1.get_mg_hospiceUsable())
                                    {
                                        pObj = m_pOwnedObject;

                                        global::LightGroupManager* pPGObjNotDisposing = pObj;
                                        if (pPGObjNotDisposing != null)
                                        {
                                            global::Module1.DestructLightGroupManager(pPGObjNotDisposing);
                                            global::Module1.delete(pPGObjNotDisposing, 24ul);
                                        }
                                    }
                                }
                            }
                            // Cleared on all paths with an owned manager, even when finalization
                            // leaves it allocated, so later calls see null.
                            m_pOwnedObject = null;
                        }
                    }

                    /// <summary>
                    /// An owned manager is reported valid directly; a borrowed one is only as valid
                    /// as the handle reports.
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

                            // Holds the proxy reachable until the result is known, so the
                            // finalizer cannot run the release step halfway through.
                            GC.KeepAlive(this);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Owned first, then the handle; any null result becomes
                    /// InvalidObjectExceptionProxy, so the caller gets either a non-null manager or
                    /// an exception.
                    /// </summary>
                    protected unsafe global::LightGroupManager* getValidObject()
                    {
                        global::LightGroupManager* pObj = m_pOwnedObject;
                        global::LightGroupManager* result;
                        if (pObj != null)
                            result = pObj;
                        else
                            result = m_wpRefObject.getValidPtr();

                        if (result == null)
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightGroupManagerProxy.cpp", 292, "Autodesk::Revit::Proxy::DB::Lighting::LightGroupManagerProxy::getValidObject"), "Cannot access disposed object of type LightGroupManager.");

                        // Stops the GC from finalizing the proxy, and so releasing an owned
                        // manager, before the pointer is returned.
                        GC.KeepAlive(this);
                        return result;
                    }

                    internal unsafe global::LightGroupManager* getNativeObjectAsLightGroupManager()
                    {
                        global::LightGroupManager* pRetCE = getValidObject();
                        return pRetCE;
                    }

                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // The finally runs m_wpRefObject.Dispose() even if releasing the manager
                        // throws.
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
                            // The handle may already have been finalized, since .NET gives no
                            // order among finalizers, so only the release step runs here.
                            ReleaseUnmanagedResources( false );
                        }
                    }
        
                    public void Dispose()
                    {
                        Dispose( true );
                        // Nothing remains for the finalizer after Dispose(true), so finalization
                        // is suppressed.
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
