using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit
{
    /// <summary>
    /// WeakPointerHolder
    /// </summary>
    internal partial class WeakPointerHolder :
       IDisposable
    {
    internal unsafe void assign(global::AnalyticalLoadCombinationData* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = (global::WeakProxyPointer*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

    internal unsafe global::AnalyticalLoadCombinationData* getValidPtr()
    {
      global::AnalyticalLoadCombinationData* pObject = (global::AnalyticalLoadCombinationData*) WeakLink.validTarget(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return pObject;
    }

        /// <summary>
        /// Members.
        /// </summary>
        private unsafe WeakProxyPointer* m_weakPtr;
        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// deleteWeakPointer
        /// Deletes the native weak pointer held by this object and clears the reference to it.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            // The field is cleared in finally, so a throwing delete still cannot lead to a second
            // delete of the same pointer.
            try
            {
                WeakProxyPointer* ownedPtr = m_weakPtr;
                if( ownedPtr != null )
                {
                    // The weak pointer is deleted only when it is present, so repeated calls stay
                    // harmless.
                    Module1.WeakProxyPointer_Delete( ownedPtr, 1u );
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }




        /// <summary>
        /// Dispose methods
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both paths do the same work, because the native weak pointer is the only resource
            // held.
            if(disposing)
            {
                    deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        ~WeakPointerHolder()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // The finalizer is skipped once the weak pointer has been deleted.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class WeakPointerHolder
} // end namespace Autodesk.Revit
