/*
 * Keeps a weak, non-owning link to a native DuctFittingAndAccessoryData object. assign replaces
 * any earlier link with one made by WeakLink.create, and isValid reports whether the link still
 * holds. getValidPtr returns the linked pointer once the handle and the result have passed
 * validation. deleteWeakPointer destroys the handle and clears the field, and Dispose calls it.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Mechanical;
namespace Autodesk.Revit
{
    internal class DuctFittingAndAccessoryDataWeakRef : IDisposable
    {
    internal unsafe void assign(global::DuctFittingAndAccessoryData* pObject)
    {
      // The old handle goes first, so each assign leaves exactly the newest link in m_weakPtr.
      deleteWeakPointer();
      m_weakPtr = (global::DuctFittingAndAccessoryDataWeakHandle*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// KeepAlive holds this wrapper until the native check on m_weakPtr has finished.
    /// </summary>
    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

        /// <summary>
        /// Null before assign and after each release.
        /// </summary>
        private unsafe DuctFittingAndAccessoryDataWeakHandle* m_weakPtr;
        
        /// <summary>
        /// validateManagedInstance checks the handle before GetLinkedObject reads it, and
        /// validateNativeInstance checks the result before it is returned.
        /// </summary>
        internal unsafe DuctFittingAndAccessoryData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)(m_weakPtr));
            DuctFittingAndAccessoryData* pRet = (DuctFittingAndAccessoryData*)(Module1.GetLinkedObject((ProxyLink*)(m_weakPtr)));
            Module1.validateNativeInstance((void*)(pRet));
            System.GC.KeepAlive(this);
            return pRet;
        }
        
        private unsafe void deleteWeakPointer()
        {
            try
            {
                DuctFittingAndAccessoryDataWeakHandle* pPointer = (DuctFittingAndAccessoryDataWeakHandle*)(m_weakPtr);
                if (pPointer != null)
                {
                    Module1.destroyWeakPointer((DuctFittingAndAccessoryDataWeakHandle*)(pPointer), 1u);
                }
            }
            finally
            {
                // Set in finally so the field is cleared even when destroyWeakPointer throws,
                // preventing a second destroy of the same handle.
                m_weakPtr = null;
            }
        }
        
        /// <summary>
        /// Both branches perform the same release.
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
        /// The release happens before finalization is suppressed, because nothing is left for it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
