/*
 * Wraps a native object of type global::LightGroupProxy that is either owned here or borrowed
 * through a LightGroupProxyHandle. Reads go through getValidObject, which takes the owned pointer
 * if there is one and otherwise asks the handle, throwing InvalidObjectExceptionProxy on null.
 * Explicit disposal releases the owned object and then disposes the handle in a finally; the
 * finalizer runs only the release step with disposing false.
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
                internal partial class LightGroupProxy : IDisposable
                {
                    /// <summary>
                    /// Borrowed route, consulted only when no object is owned; Dispose(true)
                    /// disposes it, the finalizer leaves it.
                    /// </summary>
                    protected readonly LightGroupProxyHandle m_wpRefObject = null;
                    /// <summary>
                    /// Owned native object, or null if none is owned or it has been released.
                    /// </summary>
                    protected unsafe global::LightGroupProxy* m_pOwnedObject = null;
        
                    // Use C# destructor syntax for finalization code.
                    ~LightGroupProxy()
                    {
                        Dispose( false );
                    }

                    /// <summary>
                    /// Frees an owned native object. An explicit dispose frees it directly;
                    /// finalization sends it to the hospice when one exists, or frees it directly
                    /// only when get_mg_hospiceUsable() is true.
                    /// </summary>
                    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // With nothing owned the method falls straight through, so releasing twice
                        // is a no-op.
                        global::LightGroupProxy* pObj = m_pOwnedObject;
                        if (pObj != null)
                        {
                            if (disposing)
                            {
                                global::LightGroupProxy* pPGObj = pObj;
                                // DestructLightGroup and then Module1.delete receive the same
                                // pointer, in that order.
                                global::Module1.DestructLightGroup(pPGObj);
                                global::Module1.delete(pPGObj, 32ul);
                            }
                            else
                            {
                                // When get_mg_hospice() returns an object, the native object goes to its
                                // hospice instead of being freed during finalization.
                                if (global::Module1.get_mg_hospice() != null)
                                {
                                    global::DiscardedObjectsHospice* hospice = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                                    pObj = m_pOwnedObject;
                                    global::Module1.addToHospice(hospice, pObj);
                                }
                                else
                                {
                                    // With no hospice, the object is freed only when get_mg_hospiceUsable() is
                                    // true; otherwise it is left alone.
                                    if (global::Module1.get_mg_hospiceUsable())
                                    {
                                        pObj = m_pOwnedObject;

                                        global::LightGroupProxy* pPGObjNotDisposing = pObj;
                                        if (pPGObjNotDisposing != null)
                                        {
                                            global::Module1.DestructLightGroup(pPGObjNotDisposing);
                                            global::Module1.delete(pPGObjNotDisposing, 32ul);
                                        }
                                    }
                                }
                            }
                            // Runs for every owned object, whether it was freed, sent to the
                            // hospice or left allocated, so the proxy does not hold the pointer
                            // afterwards.
                            m_pOwnedObject = null;
                        }
                    }

                    /// <summary>
                    /// Owned means valid without further checks; otherwise the handle's isValid
                    /// gives the answer.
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

                            // Keeps the proxy reachable while the field and handle are read, so
                            // the finalizer cannot release the object mid-check.
                            GC.KeepAlive(this);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Example: with m_pOwnedObject null the handle's getValidPtr is used; if that
                    /// yields null, the call throws instead of returning it.
                    /// </summary>
                    protected unsafe global::LightGroupProxy* getValidObject()
                    {
                        global::LightGroupProxy* pObj = m_pOwnedObject;
                        global::LightGroupProxy* result;
                        if (pObj != null)
                            result = pObj;
                        else
                            result = m_wpRefObject.getValidPtr();

                        if (result == null)
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightGroupProxyProxy.cpp", 180, "Autodesk::Revit::Proxy::DB::Lighting::LightGroupProxy::getValidObject"), "Cannot access disposed object of type LightGroupProxy.");

                        // Holds the proxy until the return, so finalization cannot release an
                        // owned object that is being handed out.
                        GC.KeepAlive(this);
                        return result;
                    }

                    internal unsafe global::LightGroupProxy* getNativeObjectAsLightGroupProxy()
                    {
                        global::LightGroupProxy* pRetCE = getValidObject();
                        return pRetCE;
                    }

                    /// <summary>
                    /// The finally makes the handle's disposal happen even when the release step
                    /// throws.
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
                            // Only the release step runs: finalizers run in no fixed order in
                            // .NET, so the handle may already be gone.
                            ReleaseUnmanagedResources( false );
                        }
                    }
        
                    public void Dispose()
                    {
                        Dispose( true );
                        // The finalizer has nothing left to do after Dispose(true), so it is
                        // suppressed; KeepAlive holds the proxy until then.
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
