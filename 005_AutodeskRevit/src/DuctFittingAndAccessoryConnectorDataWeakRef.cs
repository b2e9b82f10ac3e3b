/*
 * Keeps a weak, non-owning link to a native DuctFittingAndAccessoryConnectorData object. assign
 * replaces any earlier link with one built by WeakLink.create, and isValid asks whether that link
 * still holds. getValidPtr returns the linked pointer after validating both the handle and the
 * result. deleteWeakPointer destroys the handle and nulls the field, and Dispose goes through it.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Mechanical;
namespace Autodesk.Revit
{
    internal class DuctFittingAndAccessoryConnectorDataWeakRef : IDisposable
    {
    internal unsafe void assign(global::DuctFittingAndAccessoryConnectorData* pObject)
    {
      // The previous handle is released before a new one is created, so repeated assign calls keep
      // only the latest link.
      deleteWeakPointer();
      m_weakPtr = (global::DuctFittingConnectorDataWeakHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// KeepAlive keeps this wrapper reachable until the native query on m_weakPtr returns.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        /// <summary>
        /// Null until the first assign and again after every release.
        /// </summary>
        private unsafe DuctFittingConnectorDataWeakHandle* m_weakPtr;
        
        /// <summary>
        /// The handle is validated before it is read, and the linked pointer is validated before it
        /// is returned.
        /// </summary>
        internal unsafe DuctFittingAndAccessoryConnectorData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)(m_weakPtr));
            DuctFittingAndAccessoryConnectorData* pRet = (DuctFittingAndAccessoryConnectorData*)(Module1.GetLinkedObject((ProxyLink*)(m_weakPtr)));
            Module1.validateNativeInstance((void*)(pRet));
            System.GC.KeepAlive(this);
            return pRet;
        }
        
        private unsafe void deleteWeakPointer()
        {
            try
            {
                DuctFittingConnectorDataWeakHandle* pPointer = (DuctFittingConnectorDataWeakHandle*)(m_weakPtr);
                if (pPointer != null)
                {
                    Module1.destroyWeakPointer((DuctFittingConnectorDataWeakHandle*)(pPointer), 1u);
                }
            }
            finally
            {
                // Nulled in finally so that a failing destroy still leaves no handle to destroy a
                // second time.
                m_weakPtr = null;
            }
        }
        
        /// <summary>
        /// Same release on both branches.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        
        /// <summary>
        /// Release first, then skip finalization, since nothing remains to free.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
