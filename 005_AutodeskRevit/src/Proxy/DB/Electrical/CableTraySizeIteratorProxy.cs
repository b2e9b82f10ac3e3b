using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// CableTraySizeIteratorProxy
    /// </summary>
    internal class CableTraySizeIteratorProxy :
       IDisposable
    {
        /// <summary>
        /// Members.
        /// </summary>
        protected unsafe CableTraySizeIterator* m_pOwnedObject;
        ///<summary>
        /// Constructors
        ///</summary>


        /// <summary>
        /// Constructor: Initializes a new CableTraySizeIterator, getting data from the supplied pointer.
        /// </summary>
        internal unsafe CableTraySizeIteratorProxy( CableTraySizeIterator* @object )
        {
            // The pointer is stored before the null check, so even a failed construction leaves
            // the field set to the argument.
            m_pOwnedObject = @object;
            // A null iterator is rejected because this proxy works only through an object it owns.
            if (@object == null)
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICableTraySizesElemProxy.cpp", 30, @"Autodesk::Revit::Proxy::DB::Electrical::CableTraySizeIteratorProxy::CableTraySizeIteratorProxy" ), "object");
            }
        }

        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// ReleaseUnmanagedResources
        /// Releases all unmanaged Resources of the referenced CableTraySizeIterator,
        /// either immediately, or when the Garbage Collector finally destructs this object and its Hospice.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer by the GarbageCollector and you should not reference
        /// other objects.
        ///
        /// WARNING! Be aware that the unmanaged member variable might already be NULL 
        /// while within this GC thread.
        /// Therefore, do not call ANY methods on it from within the GC thread!
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            CableTraySizeIterator* ownedRemnant = m_pOwnedObject;
            
            if (ownedRemnant != null)
            {
                // On explicit dispose the iterator is destructed and its 32-byte block is freed
                // with a sized delete.
                if (disposing)
                {
                    CableTraySizeIterator* discardedRemnant = ownedRemnant;
                    Module1.CableTraySizeIterator_Destruct(discardedRemnant);
                    // The size passed here must stay equal to the native iterator's allocation
                    // size.
                    Module1.delete((void*)discardedRemnant, 32ul);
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
                    CableTraySizeIterator* discardedRemnant = ownedRemnant;
                    if (discardedRemnant != null)
                    {
                        Module1.CableTraySizeIterator_Destruct(discardedRemnant);
                        Module1.delete((void*)discardedRemnant, 32ul);
                    }
                }
                // Clearing on every path makes release run once at most and makes later access
                // throw.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// getValidObject; returns the m_pOwnedObject pointer in an unmanaged world, which is expected to be valid.
        /// </summary>
        protected unsafe CableTraySizeIterator* getValidObject()
        {
            CableTraySizeIterator* ownedPtr = m_pOwnedObject;
            // There is no weak reference here, so null always means disposed.
            if( ownedPtr == null )
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICableTraySizesElemProxy.cpp", 156, @"Autodesk::Revit::Proxy::DB::Electrical::CableTraySizeIteratorProxy::getValidObject" ), "Cannot access disposed object of type CableTraySizeIterator." );
            }
            return ownedPtr;
        }

        /// <summary>
        /// Returns the base Owned portion of this wrapper object, still within the proxy world, so it may be static_cast to its derived form .
        /// </summary>
        internal unsafe CableTraySizeIterator* getNativeObjectAsCableTraySizeIterator()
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
                    ReleaseUnmanagedResources(disposing);
            }
            else
            {
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Finalize
        /// </summary>
        ~CableTraySizeIteratorProxy()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // Finalization is suppressed because the iterator has already been released.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class CableTraySizeIteratorProxy
} // end namespace Autodesk.Revit.Proxy.DB.Electrical
