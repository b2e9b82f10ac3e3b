/*
 * Gives managed code a native LevelAssociationCell that the proxy either owns or reaches through a
 * LevelAssociationDataWeakHandle. getValidObject prefers the owned pointer, falls back to the
 * handle's getValidPtr, and throws InvalidObjectExceptionProxy on null;
 * getNativeObjectAsLevelAssociationCell returns that same checked pointer. Explicit disposal runs
 * the release step and then disposes the handle; finalization runs only the release step.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk
{
    namespace Revit
    {
        namespace Proxy
        {
            namespace DB
            {
                internal partial class LevelAssociationDataProxy : IDisposable
                {
                    /// <summary>
                    /// Borrowed route, used only when m_pOwnedObject is null; disposed on explicit
                    /// disposal only.
                    /// </summary>
                    protected readonly LevelAssociationDataWeakHandle m_wpRefObject = null;
                    /// <summary>
                    /// Set when the proxy owns the native cell; an owned cell is treated as valid
                    /// without asking the handle.
                    /// </summary>
                    protected unsafe global::LevelAssociationCell* m_pOwnedObject = null;

                    // Use C# destructor syntax for finalization code.
                    ~LevelAssociationDataProxy()
                    {
                        Dispose( false );
                    }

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

                            // Keeps the proxy reachable until the result is ready, so its
                            // finalizer cannot start the release step during the check.
                            GC.KeepAlive(this);
                            return result;
                        }
                    }

                    /// <summary>
                    /// Any null result, from either route, is turned into
                    /// InvalidObjectExceptionProxy, so callers get a non-null cell or an exception.
                    /// </summary>
                    protected unsafe global::LevelAssociationCell* getValidObject()
                    {
                        global::LevelAssociationCell* pObj = m_pOwnedObject;
                        global::LevelAssociationCell* result;
                        if (pObj != null)
                            result = pObj;
                        else
                            result = m_wpRefObject.getValidPtr();

                        if (result == null)
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILevelAssociationCellProxy.cpp", 172, "Autodesk::Revit::Proxy::DB::LevelAssociationDataProxy::getValidObject"), "Cannot access disposed object of type LevelAssociationCell.");

                        GC.KeepAlive(this);
                        return result;
                    }

                    internal unsafe global::LevelAssociationCell* getNativeObjectAsLevelAssociationCell()
                    {
                        global::LevelAssociationCell* pRetCE = getValidObject();
                        return pRetCE;
                    }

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
                                // In finally, so the weak handle is disposed even when the release
                                // step throws.
                                m_wpRefObject.Dispose();
                            }
                        }
                        else
                        {
                            // Finalizers run in no fixed order in .NET, so the handle may already
                            // be finalized and is not touched here.
                            ReleaseUnmanagedResources( false );
                        }
                    }

                    public void Dispose()
                    {
                        Dispose( true );
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
