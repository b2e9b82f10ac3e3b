using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// AnalyticalLoadScenariosDataProxy
    /// </summary>
    internal class AnalyticalLoadScenariosDataProxy :
       IDisposable
    {
    internal unsafe AnalyticalLoadScenariosDataProxy(global::AnalyticalLoadCombinationData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new WeakPointerHolder();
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
        protected readonly WeakPointerHolder m_wpRefObject;

        ///<summary>
        /// Members.
        ///</summary>

        /// <summary>
        /// Pointer to the native object owned by this proxy.
        /// If it is null, the proxy refers to its data through m_wpRefObject only.
        /// </summary>
        protected unsafe AnalyticalLoadCombinationData* m_pOwnedObject;

        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// ReleaseUnmanagedResources
        /// Releases all unmanaged Resources of the referenced AnalyticalLoadCombinationData,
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
            AnalyticalLoadCombinationData* ownedRemnant = m_pOwnedObject;
            
            if (ownedRemnant != null)
            {
                // On explicit dispose the native object is destructed and deleted right away.
                if (disposing)
                {
                    AnalyticalLoadCombinationData* discardedRemnant = ownedRemnant;
                    Module1.AnalyticalLoadCombinationData_Destruct(discardedRemnant);
                    Module1.AnalyticalLoadCombinationData_Delete((void*)discardedRemnant);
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
                    AnalyticalLoadCombinationData* discardedRemnant = ownedRemnant;
                    if (discardedRemnant != null) 
                    {                        
                        Module1.AnalyticalLoadCombinationData_Destruct(discardedRemnant);
                        Module1.AnalyticalLoadCombinationData_Delete((void*)discardedRemnant);
                    }
                }
                // Cleared on every path, so the release runs at most once and later access throws.
                m_pOwnedObject = null;
            }
        }

        ///<summary>
        /// Accessors:
        ///</summary>

        /// <summary>
        /// IsValidObject: Identifies whether the object still contains an AnalyticalLoadCombinationData that is valid.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retValue;
                // An owned object counts as valid by itself; only borrowed data depends on the
                // weak pointer.
                if (m_pOwnedObject != null)
                {
                    retValue = true;
                }
                else
                {
                    retValue = m_wpRefObject.isValid();
                }
                // Keeps the proxy reachable until the check completes, so a finalizer cannot free
                // the object meanwhile.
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
        protected unsafe AnalyticalLoadCombinationData* getValidObject()
        {
            AnalyticalLoadCombinationData* validPtr;
            AnalyticalLoadCombinationData* ownedPtr = m_pOwnedObject;
            // The owned pointer takes precedence; the weak pointer is used only when nothing is
            // owned.
            if( ownedPtr != null )
            {
                validPtr = ownedPtr;
            }
            else
            {
                validPtr = m_wpRefObject.getValidPtr();
            }
            // Null means disposed or the referenced data has expired; callers get an exception,
            // never a null pointer.
            if( validPtr == null )
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIAnalyticalLoadCombinationDataProxy.cpp", 113, @"Autodesk::Revit::Proxy::DB::Electrical::AnalyticalLoadScenariosDataProxy::getValidObject" ), "Cannot access disposed object of type AnalyticalLoadCombinationData." );
            }
            // Keeps the proxy alive until the pointer has been returned to the caller.
            GC.KeepAlive(this);
            return validPtr;

        }

        /// <summary>
        /// Returns the native portion of this wrapper object, still within the proxy world, so it may be static_cast to its derived form .
        /// </summary>
        internal unsafe AnalyticalLoadCombinationData* getNativeObjectAsAnalyticalLoadCombinationData()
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
                // The weak holder is disposed even when the native release throws.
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
                // The finalizer does not touch m_wpRefObject, because that managed object may
                // already be finalized.
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        ~AnalyticalLoadScenariosDataProxy()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // Dispose has already freed everything, so finalization is suppressed.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class AnalyticalLoadScenariosDataProxy
} // end namespace Autodesk.Revit.Proxy.DB.Electrical
