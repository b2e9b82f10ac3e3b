using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// MEPSizeProxy
    /// </summary>
    internal class MEPSizeProxy :
       IDisposable
    {
        /// <summary>
        /// Members.
        /// </summary>
        protected unsafe RbsSize* m_pOwnedObject;
        ///<summary>
        /// Constructors
        ///</summary>


        /// <summary>
        /// Constructor: Initializes a new MEPSize, getting data from the supplied pointer.
        /// </summary>
        internal unsafe MEPSizeProxy( RbsSize* @object )
        {
            // The pointer is stored before the null check, so even a failed construction leaves
            // the field set to the argument.
            m_pOwnedObject = @object;
            // A null size is rejected because this proxy works only through an object it owns.
            if (@object == null)
            {
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsSizeProxy.cpp", 23, @"Autodesk::Revit::Proxy::DB::MEPSizeProxy::MEPSizeProxy" ), "object");
            }
        }

        /// <summary>
        /// Constructor: Initializes a new MEPSize.
        /// </summary>
        internal unsafe MEPSizeProxy( double nominalDiameter, double innerDiameter, double outerDiameter, [MarshalAs(UnmanagedType.U1)] bool usedInSizeLists, [MarshalAs(UnmanagedType.U1)] bool usedInSizing )
        {
            // The proxy owns the new native size object and frees it on dispose or through the
            // hospice.
            m_pOwnedObject = Module1.RbsSize__ctor(nominalDiameter, innerDiameter, outerDiameter, usedInSizeLists, usedInSizing);
            // Keeps the proxy alive until the pointer is stored.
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
        /// Releases all unmanaged Resources of the referenced MEPSize,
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
            RbsSize* ownedRemnant = m_pOwnedObject;
            
            if (ownedRemnant != null)
            {
                // On explicit dispose the size object is destructed and deleted at once.
                if (disposing)
                {
                    RbsSize* discardedRemnant = ownedRemnant;
                    Module1.RbsSize_Destruct(discardedRemnant);
                    Module1.RbsSize_Delete((void*)discardedRemnant);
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
                    RbsSize* discardedRemnant = ownedRemnant;
                    if (discardedRemnant != null) 
                    {                        
                        Module1.RbsSize_Destruct(discardedRemnant);
                        Module1.RbsSize_Delete((void*)discardedRemnant);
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
        protected unsafe RbsSize* getValidObject()
        {
            RbsSize* ownedPtr = m_pOwnedObject;
            // There is no weak reference here, so null always means disposed.
            if( ownedPtr == null )
            {
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( "F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRbsSizeProxy.cpp", 178, @"Autodesk::Revit::Proxy::DB::MEPSizeProxy::getValidObject" ), "Cannot access disposed object of type RbsSize." );
            }
            return ownedPtr;
        }

        /// <summary>
        /// Returns the base Owned portion of this wrapper object, still within the proxy world, so it may be static_cast to its derived form .
        /// </summary>
        internal unsafe RbsSize* getNativeObjectAsRbsSize()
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
        ~MEPSizeProxy()
        {
            Dispose( false );
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            Dispose( true );
            // Finalization is suppressed because the native size object is already released.
            GC.SuppressFinalize( this );
    GC.KeepAlive( this );
        }

    }  // end class MEPSizeProxy
} // end namespace Autodesk.Revit.Proxy.DB
