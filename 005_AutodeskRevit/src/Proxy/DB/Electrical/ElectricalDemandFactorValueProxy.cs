using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB.Electrical
{
    /// <summary>
    /// ElectricalDemandFactorValue
    /// </summary>
    internal class ElectricalDemandFactorValueProxy :
       IDisposable
    {
        /// <summary>
        /// Members.
        /// </summary>
        protected unsafe ElectricalDemandFactorValue* m_pOwnedObject;
        ///<summary>
        /// Constructors
        ///</summary>


        /// <summary>
        /// Constructor: Initializes a new ElectricalDemandFactorValue, getting data from the supplied pointer.
        /// </summary>
        internal unsafe ElectricalDemandFactorValueProxy( ElectricalDemandFactorValue* @object )
        {
            // The pointer is stored before the null check, so even a failed construction leaves
            // the field set to the argument.
            m_pOwnedObject = @object;
            // A null pointer is rejected because this proxy can only work through an object it
            // owns.
            if (@object == null)
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIElectricalDemandFactorValueProxy.cpp", 23, @"Autodesk::Revit::Proxy::DB::Electrical::ElectricalDemandFactorValueProxy::ElectricalDemandFactorValueProxy" ), "object");
            }
        }

        /// <summary>
        /// Constructor: Initializes a new ElectricalDemandFactorValue with the given range and factor.
        /// </summary>
        internal unsafe ElectricalDemandFactorValueProxy( double minRange, double maxRange, double factor )
        {
            // The proxy owns the newly built native object and frees it on dispose or through the
            // hospice.
            m_pOwnedObject = Module1.ElectricalDemandFactorValue__ctor(minRange, maxRange, factor);
            // Keeps the proxy alive until the pointer is stored, so a finalizer cannot observe a
            // half-built object.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Constructor: With No Arguments
        /// Initializes a new ElectricalDemandFactorValue.
        /// </summary>
        internal unsafe ElectricalDemandFactorValueProxy()
        {
            m_pOwnedObject = Module1.ElectricalDemandFactorValue__ctor();
            GC.KeepAlive(this);
        }

        ///<summary>
        /// Methods / Functions:
        ///</summary>

        ///<summary>
        /// destructors and pseudo-destructors
        ///</summary>


        /// <summary>
        /// ReleaseUnmanagedResources
        /// Releases all unmanaged Resources of the referenced ElectricalDemandFactorValue,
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
            // Copied into a local so the null test and every branch below work on one snapshot of
            // the owned pointer.
            ElectricalDemandFactorValue* ownedRemnant = m_pOwnedObject;
            
            if (ownedRemnant != null)
            {
                // On explicit dispose the native object is destructed and then deleted at once.
                if (disposing)
                {
                    ElectricalDemandFactorValue* discardedRemnant = ownedRemnant;
                    Module1.ElectricalDemandFactorValue_Destruct(discardedRemnant);
                    Module1.ElectricalDemandFactorValue_Delete((void*)discardedRemnant);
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
                    ElectricalDemandFactorValue* discardedRemnant = ownedRemnant;
                    if (discardedRemnant != null) 
                    {                        
                        Module1.ElectricalDemandFactorValue_Destruct(discardedRemnant);
                        Module1.ElectricalDemandFactorValue_Delete((void*)discardedRemnant);
                    }
                }
                // Clearing on every path makes repeated release a no-op and makes getValidObject
                // throw afterwards.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// getValidObject; returns the m_pOwnedObject pointer in an unmanaged world, which is expected to be valid.
        /// </summary>
        protected unsafe ElectricalDemandFactorValue* getValidObject()
        {
            ElectricalDemandFactorValue* ownedPtr = m_pOwnedObject;
            // This type has no weak reference, so a null owned pointer always means disposed.
            if( ownedPtr == null )
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIElectricalDemandFactorValueProxy.cpp", 220, @"Autodesk::Revit::Proxy::DB::Electrical::ElectricalDemandFactorValueProxy::getValidObject" ), "Cannot access disposed object of type ElectricalDemandFactorValue." );
            }
            return ownedPtr;
        }

        /// <summary>
        /// Returns the native portion of this wrapper object, still within the proxy world, so it may be static_cast to its derived form .
        /// </summary>
        internal unsafe ElectricalDemandFactorValue* getNativeObjectAsElectricalDemandFactorValue()
        {
            return getValidObject();
        }


        /// <summary>
        /// Dispose methods
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same work, since there are no managed members to release.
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
        ~ElectricalDemandFactorValueProxy()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // Dispose has already released the native object, so the finalizer is skipped.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class ElectricalDemandFactorValueProxy
} // end namespace Autodesk.Revit.Proxy.DB.Electrical
