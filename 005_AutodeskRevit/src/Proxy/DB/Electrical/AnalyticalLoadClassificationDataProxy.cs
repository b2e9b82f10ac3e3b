using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// AnalyticalLoadClassificationDataProxy
    /// </summary>
    internal class AnalyticalLoadClassificationDataProxy :
       IDisposable
    {
    internal unsafe AnalyticalLoadClassificationDataProxy(global::AnalyticalLoadClassificationData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new WeakPointerGuardC();
      if (owned)
        m_pOwnedObject = @object;
      else
        m_wpRefObject.assign(@object);
      GC.KeepAlive((object) this);
    }
        /// <summary>
        /// Pointer to the WeakPointer containing the data against which this proxy wrapper is working.
        /// If that Pointer is either null or invalid, this proxy is referring to NULL.
        /// </summary>
        protected readonly WeakPointerGuardC m_wpRefObject;

        ///<summary>
        /// Members.
        ///</summary>

        /// <summary>
        /// Pointer to the native object owned by this proxy.
        /// If it is null, the proxy refers to its data through m_wpRefObject only.
        /// </summary>
        protected unsafe AnalyticalLoadClassificationData* m_pOwnedObject;

        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// ReleaseUnmanagedResources
        /// Releases all unmanaged Resources of the referenced AnalyticalLoadClassificationData,
        /// either immediately, or when the Garbage Collector finally destructs this object and its Hospice.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer by the GarbageCollector and you should not reference
        /// other objects.
        ///
        /// WARNING! Be aware that the m_wpRefObject member variable might already be an invalid
        ///  WeakPointer while within this GC thread.
        /// Therefore, do not call ANY methods on it from within the GC thread!
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Copied into a local so the null test and every branch below work on one snapshot of
            // the owned pointer.
            AnalyticalLoadClassificationData* ownedRemnant = m_pOwnedObject;
            
            if (ownedRemnant != null)
            {
                // On explicit dispose the native object is destructed and deleted at once, on the
                // caller's thread.
                if (disposing)
                {
                    AnalyticalLoadClassificationData* discardedRemnant = ownedRemnant;
                    Module1.AnalyticalLoadClassificationData_Destruct(discardedRemnant);
                    Module1.AnalyticalLoadClassificationData_Delete((void*)discardedRemnant);
                }
                else if (Module1.getHospiceOwner() != null)
                {                    
                    DiscardedObjectsHospice* hospice = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                    ownedRemnant = m_pOwnedObject;
                    Module1.DiscardedObjectsHospice_AddObject(hospice, ownedRemnant);
                }
                else if (Module1.canDeleteUnmanagedObjects())
                {
                    ownedRemnant = m_pOwnedObject;
                    AnalyticalLoadClassificationData* discardedRemnant = ownedRemnant;
                    if (discardedRemnant != null) 
                    {                        
                        Module1.AnalyticalLoadClassificationData_Destruct(discardedRemnant);
                        Module1.AnalyticalLoadClassificationData_Delete((void*)discardedRemnant);
                    }
                }
                // Cleared on every path, so a second call finds null and does nothing, and later
                // access through getValidObject throws instead of touching freed memory.
                m_pOwnedObject = null;
            }
        }

        ///<summary>
        /// Accessors:
        ///</summary>

        /// <summary>
        /// IsValidObject: Identifies whether the object still contains an AnalyticalLoadClassificationData that is valid.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retValue;
                // An owned object counts as valid without asking the weak pointer; only a borrowed
                // reference depends on m_wpRefObject.
                if (m_pOwnedObject != null)
                {
                    retValue = true;
                }
                else
                {
                    retValue = m_wpRefObject.isValid();
                }
                // Keeps this proxy reachable until the check ends, so the finalizer cannot free
                // the native object in the middle of it.
                GC.KeepAlive(this);
                return retValue;
            }
        }

        ///<summary>
        /// Proxy Member Functions
        ///</summary>

        /// <summary>
        /// getValidObject; returns the m_wpRefObject pointer in an unmanaged world, which is expected to be valid, or throws.
        /// </summary>
        protected unsafe AnalyticalLoadClassificationData* getValidObject()
        {
            AnalyticalLoadClassificationData* validPtr;
            AnalyticalLoadClassificationData* ownedPtr = m_pOwnedObject;
            // The owned pointer takes precedence; the weak pointer is consulted only when this
            // proxy owns nothing.
            if( ownedPtr != null )
            {
                validPtr = ownedPtr;
            }
            else
            {
                validPtr = m_wpRefObject.getValidPtr();
            }
            // Null here means disposed or the referenced data is gone; callers get an exception
            // and never a null pointer.
            if( validPtr == null )
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIAnalyticalLoadClassificationDataProxy.cpp", 371, @"Autodesk::Revit::Proxy::DB::Electrical::AnalyticalLoadClassificationDataProxy::getValidObject" ), "Cannot access disposed object of type AnalyticalLoadClassificationData." );
            }
            // Keeps the proxy alive up to the return so the pointer is not released by a finalizer
            // before the caller receives it.
            GC.KeepAlive(this);
            return validPtr;

        }

        /// <summary>
        /// Returns the native portion of this wrapper object, still within the proxy world, so it may be static_cast to its derived form .
        /// </summary>
        internal unsafe AnalyticalLoadClassificationData* getNativeObjectAsAnalyticalLoadClassificationData()
        {
            return getValidObject();
        }


        /// <summary>
        /// Dispose methods
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // The weak pointer is disposed even when releasing the native object throws.
                try
                {
                    ReleaseUnmanagedResources(disposing);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer path leaves m_wpRefObject alone, since that managed object may
                // already be finalized.
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        ~AnalyticalLoadClassificationDataProxy()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // Dispose has already released everything, so the finalizer must not run a second
            // time.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class AnalyticalLoadClassificationDataProxy
} // end namespace Autodesk.Revit.Proxy.DB.Electrical
