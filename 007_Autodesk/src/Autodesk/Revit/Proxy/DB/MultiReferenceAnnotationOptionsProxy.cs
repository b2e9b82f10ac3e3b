/*
 * Owns a native MultiReferenceAnnotationOptions object outright; there is no weak-reference
 * fallback, so m_pOwnedObject is the only state. One constructor adopts an existing non-null
 * pointer, the other builds a new object from a MultiReferenceAnnotationTypeProxy through Module1.
 * getValidObject hands out the pointer while it is set and throws once it has been released.
 * Dispose and the finalizer both go through ReleaseUnmanagedResources, which clears the field.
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
                internal class MultiReferenceAnnotationOptionsProxy : IDisposable
                {
                    /// <summary>
                    /// The only link to the native options; null after release, and getValidObject
                    /// throws while it is null.
                    /// </summary>
                    protected unsafe global::MultiReferenceAnnotationOptions* m_pOwnedObject = null;
                    #region Constructors.
                    /// <summary>
                    /// Adopts the given pointer; with no ownership flag, this proxy owns it and
                    /// releases it in ReleaseUnmanagedResources.
                    /// </summary>
                    internal unsafe MultiReferenceAnnotationOptionsProxy(global::MultiReferenceAnnotationOptions* @object)
                    {
                        // Assigned before the null check; when null, the throw leaves the field
                        // null, so the finalizer of the half-built object has nothing to release.
                        m_pOwnedObject = @object;
                        if (@object == null)
                        {
                            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIMultiReferenceAnnotationOptionsProxy.cpp", 32, "Autodesk::Revit::Proxy::DB::MultiReferenceAnnotationOptionsProxy::MultiReferenceAnnotationOptionsProxy"), "object");
                        }
                    }
                    
                    internal unsafe MultiReferenceAnnotationOptionsProxy(MultiReferenceAnnotationTypeProxy multiReferenceAnnotationType)
                    {
                        // The new native object from Module1 becomes owned by this proxy.
                        m_pOwnedObject = global::Module1.ConstructMultiReferenceAnnotationOptions(multiReferenceAnnotationType);
                        // Keeps the proxy reachable until the constructor ends, after the native
                        // object has been stored.
                        GC.KeepAlive(this);
                    }
                    #endregion

                    // Use C# destructor syntax for finalization code.
                    ~MultiReferenceAnnotationOptionsProxy()
                    {
                        Dispose( false );
                    }

                    /// <summary>
                    /// An explicit dispose frees the object directly. Finalization hands it to the
                    /// hospice when one exists, or frees it directly only when get_mg_hospiceUsable() is true;
                    /// otherwise it is left alone.
                    /// </summary>
                    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        // A null field, after release or from a null construction result, makes
                        // this method do nothing.
                        global::MultiReferenceAnnotationOptions* pObj = m_pOwnedObject;
                        if (pObj != null)
                        {
                            if (disposing)
                            {
                                global::MultiReferenceAnnotationOptions* pPGObj = pObj;
                                global::Module1.DestructMultiReferenceAnnotationOptions(pPGObj);
                                // DestructMultiReferenceAnnotationOptions and then Module1.delete
                                // receive the same pointer, in that order.
                                global::Module1.delete(pPGObj, 136ul);
                            }
                            else
                            {
                                // When get_mg_hospice() returns an object, the finalizer passes the options
                                // to its hospice instead of freeing them.
                                if (global::Module1.get_mg_hospice() != null)
                                {
                                    global::DiscardedObjectsHospice* hospice = global::Module1.getHospicePtr(global::Module1.get_mg_hospice());
                                    pObj = m_pOwnedObject;
                                    global::Module1.addToHospice(hospice, pObj);
                                }
                                else
                                {
                                    // With no hospice, the object is freed only when get_mg_hospiceUsable() is
                                    // true; otherwise it stays allocated.
                                    if (global::Module1.get_mg_hospiceUsable())
                                    {
                                        pObj = m_pOwnedObject;

                                        global::MultiReferenceAnnotationOptions* pPGObjNotDisposing = pObj;
                                        if (pPGObjNotDisposing != null)
                                        {
                                            global::Module1.DestructMultiReferenceAnnotationOptions(pPGObjNotDisposing);
                                            global::Module1.delete(pPGObjNotDisposing, 136ul);
                                        }
                                    }
                                }
                            }
                            // Cleared on every branch that had an object, even when finalization
                            // leaves it allocated, so a later release or getValidObject sees null.
                            m_pOwnedObject = null;
                        }
                    }

                    /// <summary>
                    /// Example: after Dispose the field is null, so any later call here throws
                    /// InvalidObjectExceptionProxy instead of returning a dangling pointer.
                    /// </summary>
                    protected unsafe global::MultiReferenceAnnotationOptions* getValidObject()
                    {
                        global::MultiReferenceAnnotationOptions* pObj = m_pOwnedObject;
                        if (pObj == null)
                        {
                            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIMultiReferenceAnnotationOptionsProxy.cpp", 453, "Autodesk::Revit::Proxy::DB::MultiReferenceAnnotationOptionsProxy::getValidObject"), "Cannot access disposed object of type MultiReferenceAnnotationOptions.");
                        }
                        return pObj;
                    }

                    /// <summary>
                    /// Returns the checked pointer from getValidObject; the disposed-object
                    /// exception passes through.
                    /// </summary>
                    internal unsafe global::MultiReferenceAnnotationOptions* getNativeObjectAsMultiReferenceAnnotationOptions()
                    {
                        global::MultiReferenceAnnotationOptions* pRetCE = getValidObject();
                        return pRetCE;
                    }

                    /// <summary>
                    /// No handle to dispose, so both branches only run the release step with the
                    /// matching flag.
                    /// </summary>
                    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                    {
                        if (disposing)
                            ReleaseUnmanagedResources( true );
                        else
                            ReleaseUnmanagedResources( false );
                    }
        
                    public void Dispose()
                    {
                        // Dispose(true) leaves nothing for the finalizer, so it is suppressed;
                        // KeepAlive holds the proxy until both calls are done.
                        Dispose( true );
                        GC.SuppressFinalize( this );
                        GC.KeepAlive( this );
                    }
                };
            }
        };
    };
};
