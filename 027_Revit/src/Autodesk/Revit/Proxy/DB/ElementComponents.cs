using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#pragma warning disable 1591
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Provides methods to obtain the layers of the wall that Sweep or Reveals may be applied.
    /// </summary>
    internal class WallSweepInfoProxy : IDisposable
    {
        /// <summary>
        /// Always owned by this proxy; there is no weak-link fallback, so null means disposed.
        /// </summary>
        protected unsafe WallSweepInfo* m_pOwnedObject;
        /// <summary>
        /// Throws once the object has been released, so callers never receive null.
        /// </summary>
        protected unsafe WallSweepInfo* getValidObject ( ) 
        {
            WallSweepInfo* pValidatedObject;
            pValidatedObject = m_pOwnedObject;
            
            if ( pValidatedObject == null )
            {
                String idString = "Cannot access disposed object of type WallSweepInfo.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APIWallSweepInfoProxy.cpp", 623, @"Autodesk::Revit::Proxy::DB::WallSweepInfoProxy::getValidObject" ), (String)idString );
                
            }
            return pValidatedObject;
        }

        /// <summary>
        /// Gets the native implementation.
        /// </summary>
        /// <returns>Return the native implementation of this type.</returns>
        internal unsafe WallSweepInfo* getNativeObjectAsWallSweepInfo ( ) 
        {
            return getValidObject();
        }
        public void Dispose() {
            
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
            /// <summary>
            /// Takes ownership of an existing native object. The pointer is stored before the null
            /// check, and a null one leaves nothing to release.
            /// </summary>
            internal unsafe WallSweepInfoProxy ( WallSweepInfo* @object )  
            {
                m_pOwnedObject = @object;
                if ( @object == null ) 
                {
                    String idString = "object";
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APIWallSweepInfoProxy.cpp", 30, @"Autodesk::Revit::Proxy::DB::WallSweepInfoProxy::WallSweepInfoProxy" ), idString );
                }
            }
        
            /// <summary>
            /// Creates a new native object that this proxy owns.
            /// </summary>
            internal unsafe WallSweepInfoProxy ( WallSweepTypeProxy type, [ MarshalAs( UnmanagedType.U1 ) ] bool vertical )  
            {
                m_pOwnedObject = Module1.createNativeWallSweepInfo( type, vertical );
                
                // Keeps the proxy reachable until the native object has been assigned to it.
                GC.KeepAlive( this );
            }
        
            internal unsafe WallSweepInfoProxy ( [ MarshalAs( UnmanagedType.U1 ) ] bool @fixed, WallSweepTypeProxy type )  
            {
                m_pOwnedObject = Module1.createNativeWallSweepInfo( @fixed, type );
                
                GC.KeepAlive( this );
            }
        /// <summary>
        /// Releases the owned object in one of three ways, depending on how and when the release is
        /// called. Each path clears the member afterwards, so calling this again does nothing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
            unsafe
            {
                WallSweepInfo* pObj;
                pObj = m_pOwnedObject;
                if ( pObj != null ) 
                {
                    if ( disposing )
                    {
                        // The caller called Dispose; already protected against finalization
                        WallSweepInfo* p = pObj;
                        // An explicit Dispose runs on the caller's thread, so the object is
                        // destroyed and its memory freed right away.
                        Module1.WallSweepInfo_dtor( p );
                        Module1.operator_delete( p );
                    }
                    else if ( Module1.getCurrentObjectStore() != null )
                    {
                        DiscardedObjectsHospice* pHospice;
                        pHospice = Module1.getDiscardedObjectsHospice( Module1.getCurrentObjectStore() );
                        pObj = m_pOwnedObject;
                        Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction( pHospice, pObj );
                    
                    }
                    else if ( Module1.wasUnmanagedModuleCleanupStarted() )
                    {
                    
                        pObj = m_pOwnedObject;
                        WallSweepInfo* p = pObj;
                        if ( p != null )
                        {
                            // The destructor could have been made private, but it might not be possible to call delete anymore at this point.
                            Module1.WallSweepInfo_dtor( p );
                            Module1.operator_delete( (void * ) p );
                        }
                    }
                    
                    // null out the member
                    m_pOwnedObject = (WallSweepInfo *)null;
                }
            }
        }

        /// <summary>
        /// This type has no weak link, so both paths only release the owned object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    }

}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// An element type that describes the basic properties of compound structures in the building.
    /// </summary>
    internal class CeilingTypeProxy : HostObjAttributesProxy
    {
        /// <summary>
        /// The owned flag is passed through so the base proxy decides whether it releases the
        /// native type.
        /// </summary>
        internal unsafe CeilingTypeProxy ( CompoundCeilingType* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( HostObjAttr * )@object, owned ) 
        {
        }
        
        /// <summary>
        /// Without a flag the base proxy's default ownership applies.
        /// </summary>
        internal unsafe CeilingTypeProxy ( CompoundCeilingType* @object )  
            : base ( ( HostObjAttr * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base release runs in finally, so the base pointer is released even if this class's
        /// step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }

    /// <summary>
    /// Describes a single layer of a layered element, with a material and a thickness.
    /// </summary>
    internal class CompoundStructureLayerProxy : IDisposable
    {
        /// <summary>
        /// Always owned; null means the layer has been released.
        /// </summary>
        protected unsafe CompoundStructureLayer* m_pOwnedObject;
        /// <summary>
        /// Throws instead of returning null once the layer is gone.
        /// </summary>
        protected unsafe CompoundStructureLayer* getValidObject ( ) 
        {
            CompoundStructureLayer* pValidatedObject;
            pValidatedObject = m_pOwnedObject;
            
            if ( pValidatedObject == null )
            {
                String idString = "Cannot access disposed object of type CompoundStructureLayer.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APICompoundStructureProxy.cpp", 372, @"Autodesk::Revit::Proxy::DB::CompoundStructureLayerProxy::getValidObject" ), (String)idString );
                
            }
            return pValidatedObject;
        }

        /// <summary>
        /// Gets the native implementation.
        /// </summary>
        /// <returns>Return the native implementation of this type.</returns>
        internal unsafe CompoundStructureLayer* getNativeObjectAsCompoundStructureLayer ( ) 
        {
            return getValidObject();
        }
        public void Dispose() {
            
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
            /// <summary>
            /// Wraps an existing native layer and takes ownership of it; null throws
            /// ArgumentNullExceptionProxy.
            /// </summary>
            internal unsafe CompoundStructureLayerProxy ( CompoundStructureLayer* @object )  
            {
                m_pOwnedObject = @object;
                if ( @object == null ) 
                {
                    String idString = "object";
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APICompoundStructureProxy.cpp", 47, @"Autodesk::Revit::Proxy::DB::CompoundStructureLayerProxy::CompoundStructureLayerProxy" ), idString );
                }
            }
        
            /// <summary>
            /// Builds a new owned layer from a width, a function and a material id.
            /// </summary>
            internal unsafe CompoundStructureLayerProxy ( double width, MaterialFunctionAssignmentProxy function, ElementIdProxy materialId )  
            {
                m_pOwnedObject = Module1.createNativeCompoundStructureLayer( width, function, materialId );
                
                GC.KeepAlive( this );
            }
        
            /// <summary>
            /// Builds a new owned native layer from another proxy's layer.
            /// </summary>
            internal unsafe CompoundStructureLayerProxy ( CompoundStructureLayerProxy cs )  
            {
                m_pOwnedObject = Module1.createNativeCompoundStructureLayer( cs );
                
                GC.KeepAlive( this );
            }
        
            /// <summary>
            /// Builds a new owned default layer.
            /// </summary>
            internal unsafe CompoundStructureLayerProxy (   )  
            {
                m_pOwnedObject = Module1.createNativeCompoundStructureLayer(  );
                
                GC.KeepAlive( this );
            }
        /// <summary>
        /// Same three-way release as the other owned proxies, except that here only the destructor
        /// is called and the deferred path uses the packed journal record variant.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
            unsafe
            {
                if ( m_pOwnedObject != null )
                {
                    if ( disposing )
                    {
                        // The caller called Dispose; already protected against finalization
                        Module1.CompoundStructureLayer_dtor( (CompoundStructureLayer *)m_pOwnedObject );
                    }
                    else if ( Module1.getCurrentObjectStore() != null )
                    {
                        // Finalizer path: the layer is handed to the current store's hospice for
                        // later destruction.
                        Module1.DiscardedObjectsHospice_addPackedJrnlRecordForDelayedDestruction( Module1.getDiscardedObjectsHospice( Module1.getCurrentObjectStore() ), m_pOwnedObject );
                    
                    }
                    else if ( Module1.wasUnmanagedModuleCleanupStarted() )
                    {
                    
                        Module1.CompoundStructureLayer_dtor( (CompoundStructureLayer *)m_pOwnedObject );
                    }
                    
                    // null out the member
                    m_pOwnedObject = (CompoundStructureLayer *)null;
                }
            }
        }

        /// <summary>
        /// No weak link here, so both paths release only the owned layer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    }
    /// <summary>
    /// Describes the detailed composition of a layered element, by means of a set of layers that each contain a material and a thickness.
    /// </summary>
    internal class CompoundStructureProxy : IDisposable
    {
        /// <summary>
        /// Always owned; null means the structure has been released.
        /// </summary>
        protected unsafe CompoundStructure* m_pOwnedObject;
        /// <summary>
        /// Throws once released, so callers never get a null structure.
        /// </summary>
        protected unsafe CompoundStructure* getValidObject ( ) 
        {
            CompoundStructure* pValidatedObject;
            pValidatedObject = m_pOwnedObject;
            
            if ( pValidatedObject == null )
            {
                String idString = "Cannot access disposed object of type CompoundStructure.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APICompoundStructureProxy.cpp", 2064, @"Autodesk::Revit::Proxy::DB::CompoundStructureProxy::getValidObject" ), (String)idString );
                
            }
            return pValidatedObject;
        }

        /// <summary>
        /// Gets the native implementation.
        /// </summary>
        /// <returns>Return the native implementation of this type.</returns>
        internal unsafe CompoundStructure* getNativeObjectAsCompoundStructure ( ) 
        {
            return getValidObject();
        }
        public void Dispose() {
            
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        
            /// <summary>
            /// Takes ownership of the native structure. Null throws, and because the stored member
            /// is also null, release does nothing.
            /// </summary>
            internal unsafe CompoundStructureProxy ( CompoundStructure* @object )  
            {
                m_pOwnedObject = @object;
                if ( @object == null ) 
                {
                    String idString = "object";
                    throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy( new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy( @"F:\Ship25.1\2025_px64\Source\HostObj\HostObjDBAPI\gensrc\APICompoundStructureProxy.cpp", 388, @"Autodesk::Revit::Proxy::DB::CompoundStructureProxy::CompoundStructureProxy" ), idString );
                }
            }
        /// <summary>
        /// Explicit Dispose destroys the structure at once. A finalizer defers it to the store's
        /// hospice, or destroys it during module shutdown. The member is always cleared afterwards.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
            unsafe
            {
                CompoundStructure* pObj;
                pObj = m_pOwnedObject;
                if ( pObj != null ) 
                {
                    if ( disposing )
                    {
                        // The caller called Dispose; already protected against finalization
                        CompoundStructure* p = pObj;
                        // Destroy and free together, because this proxy owns both the object and
                        // its allocation.
                        Module1.CompoundStructure_dtor( p );
                        Module1.operator_delete( p );
                    }
                    else if ( Module1.getCurrentObjectStore() != null )
                    {
                        DiscardedObjectsHospice* pHospice;
                        pHospice = Module1.getDiscardedObjectsHospice( Module1.getCurrentObjectStore() );
                        pObj = m_pOwnedObject;
                        // Deferred so the destruction does not run on the finalizer thread while a
                        // store is active.
                        Module1.DiscardedObjectsHospice_addObjectForDelayedDestruction( pHospice, pObj );
                    
                    }
                    else if ( Module1.wasUnmanagedModuleCleanupStarted() )
                    {
                    
                        pObj = m_pOwnedObject;
                        CompoundStructure* p = pObj;
                        if ( p != null )
                        {
                            // The destructor could have been made private, but it might not be possible to call delete anymore at this point.
                            Module1.CompoundStructure_dtor( p );
                            Module1.operator_delete( (void * ) p );
                        }
                    }
                    
                    // null out the member
                    m_pOwnedObject = (CompoundStructure *)null;
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
    }

}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Contains the default divide settings for a Project element.
    /// </summary>
    internal class DefaultDivideSettingsProxy : ElementProxy
    {
        internal unsafe DefaultDivideSettingsProxy(DefaultDivideSettings* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }

        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base release runs in finally even if this class's empty step is later given a body
        /// that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// This is a disable analytical model column grid controller, when a controller provider, this type will be created to drive resolving analytical model column grid mismatch.
	/// 
	/// <remarks>
	/// This type is defined by Revit API and not directly referenced by RevitAPI.dll.
	/// </remarks>
    /// </summary>
    internal class DisableAnalyticalModelCBProxy : FailureResolutionProxy
    {
        internal unsafe DisableAnalyticalModelCBProxy(DisableAnalyticalModelCB* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((long)@object, owned)
        {
        }

        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The same ordering applies: this class's step first, then the base always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// An Autodesk.Revit.DB.DividedSurface represents a surface (Autodesk.Revit.DB.Face) that is divided into Autodesk.Revit.DB.Panels.
    /// </summary>
    internal class DividedSurfaceProxy : ElementProxy
    {
        internal unsafe DividedSurfaceProxy(DividedSurface* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }

        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base proxy still releases its native element if this class's step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Architecture
{

    /// <summary>
    /// Registers itself in MapOfBridgeCreators under IWallPlacementPostProcessingServerBase.
    /// </summary>
    internal class IWallPlacementPostProcessingServerBridgeCreator : InterfaceBridgeCreator
    {

        private static IWallPlacementPostProcessingServerBridgeCreator s_bridgeCreator = null;
        
        /// <summary>
        /// Creates the single instance. Its constructor registers it, and the static field keeps it
        /// reachable.
        /// </summary>
        public static void create()
        {
            s_bridgeCreator = new IWallPlacementPostProcessingServerBridgeCreator();
        }
    
        /// <summary>
        /// Private so that registration happens only through create.
        /// </summary>
        private IWallPlacementPostProcessingServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IWallPlacementPostProcessingServerBase), this); 
        }
    }
    /// <summary>
    /// Use this interface to configure post-processing services to work with walls and their positions when the walls are loaded in the model.
    /// It is capable of configure whether the wall or the group is in model or not, pinned or not, and the position on the both.
    /// This wall post-processing service works together with group post-processing service together. If there's any walls inside a group,
    /// it will delegate the configure work, such as delete a wall, to group service to decide how to configure the group.
    /// </summary>

    internal class IWallPlacementPostProcessingServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IWallPlacementPostProcessingServerBase
    {
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base dispose runs in finally, so the external-server wrapper is always released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}

namespace Autodesk.Revit
{
    /// <summary>
    /// Owns one native weak handle to wall-placement service data and frees it exactly once.
    /// </summary>
    internal class WallPlacementWeakRef : IDisposable 
    {
        private unsafe WallPlacementWeakHandle* m_weakPtr;
        
        /// <summary>
        /// Starts empty; assign must be called before getValidPtr.
        /// </summary>
        internal unsafe WallPlacementWeakRef()
        {
            m_weakPtr = null;
        }
        
        /// <summary>
        /// Makes this weak reference point to the given service data.
        /// </summary>
        internal unsafe void assign(WallPlacementPostProcessingServiceData* pObject)
        {
        
            // Any earlier handle is freed first, so reassigning does not leak it.
            deleteWeakPointer();
            // The 8-byte block holds a single link object that is built in place below.
            WallPlacementWeakHandle* newObj = ( WallPlacementWeakHandle* )Module1.@new( 8UL );
            // Stays true only if the link constructor throws, so the finally block frees the raw
            // block.
            bool failedAllocation = true;
            try
            {
                if ( newObj != null )
                {
                    // A null target still produces a link, one that points at nothing.
                    ReferenceableClass* r = pObject != null ? Module1.asReferenceableClass( ( ReferenceableClass * )pObject ) : ( ReferenceableClass * )null;
                    
                    Module1.ProxyLink_ctor( ( ProxyLink * )newObj, r );
                    m_weakPtr = newObj;    
                    failedAllocation = false; 
                }
                else
                {
                    // Allocation returned null: there is nothing to free, and the weak ref stays
                    // empty.
                    m_weakPtr = null;
                    failedAllocation = false;
                }
            }
            finally
            {    
                if (failedAllocation) 
                {
                    // Runs only when ProxyLink_ctor threw, so the half-built block is not leaked.
                    Module1.delete( newObj, 8UL );
                }
            }
            
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Checks the handle, reads the target, then checks the target, so a stale link is rejected
        /// rather than returned.
        /// </summary>
        internal unsafe WallPlacementPostProcessingServiceData* getValidPtr()
        {
            Module1.validateManagedInstance( m_weakPtr );
            WallPlacementPostProcessingServiceData* validPtr =  ( WallPlacementPostProcessingServiceData *)Module1.ProxyLink_get( ( ProxyLink * )m_weakPtr );
            Module1.validateNativeInstance( validPtr );
            GC.KeepAlive(this);
            return validPtr;
        }
        /// <summary>
        /// The pointer is cleared in finally, so a failing destroy or a second call cannot free the
        /// handle twice.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.DestroyProxyLinkA((ProxyLinkA*)m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Both paths free the handle, because it is native memory that the finalizer must also
        /// release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                deleteWeakPointer();
            }
            else 
            {
                deleteWeakPointer();
            }
        }
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion
    }

}

namespace Autodesk.Revit.Proxy.DB
{
    internal class FaceToposolidProxy : HostObjectProxy
    {
        /// <summary>
        /// The owned flag is passed through, so the base proxy decides whether it releases the
        /// native toposolid.
        /// </summary>
        internal unsafe FaceToposolidProxy ( FaceToposolid* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( HostObj * )@object, owned ) 
        {
        }
        
        internal unsafe FaceToposolidProxy ( FaceToposolid* @object )  
            : base ( ( HostObj * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base release runs in finally so it always happens.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Represents a FaceWall mass instance.
    /// </summary>
    internal class FaceWallProxy : HostObjectProxy
    {
        /// <summary>
        /// The base proxy receives the wall as its native host type, together with the ownership
        /// flag.
        /// </summary>
        internal unsafe FaceWallProxy ( FaceWall* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( HostObj * )@object, owned ) 
        {
        }
        
        internal unsafe FaceWallProxy ( FaceWall* @object )  
            : base ( ( HostObj * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base dispose always runs, even if this class's step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Describes the properties of the Floor element
    /// </summary>
    internal class FloorTypeProxy : HostObjAttributesProxy
    {
        internal unsafe FloorAttributes* getNativeObjectAsFloorAttributes()
        {
            return (FloorAttributes*)getValidObject();
        }

        /// <summary>
        /// The floor type is passed to the base as its native attributes type, together with the
        /// ownership flag.
        /// </summary>
        internal unsafe FloorTypeProxy ( FloorAttributes* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( HostObjAttr * )@object, owned ) 
        {
        }
        
        internal unsafe FloorTypeProxy ( FloorAttributes* @object )  
            : base ( ( HostObjAttr * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base release is in finally, so it cannot be skipped.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Represents a floor in a building model.
    /// </summary>
    internal class FloorProxy : CeilingAndFloorProxy
    {
        /// <summary>
        /// The floor is passed to the base as a ceiling-and-floor native object, together with the
        /// ownership flag.
        /// </summary>
        internal unsafe FloorProxy ( Floor* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( CeilingAndFloor * )@object, owned ) 
        {
        }
        
        internal unsafe FloorProxy ( Floor* @object )  
            : base ( ( CeilingAndFloor * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base dispose always runs after this class's step.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Describes the properties of the Wall element.
    /// </summary>
    internal class WallTypeProxy : HostObjAttributesProxy
    {
        internal unsafe WallType* getNativeObjectAsWallType()
        {
            return (WallType*)getValidObject();
        }

        /// <summary>
        /// The wall type is passed to the base as its native attributes type, together with the
        /// ownership flag.
        /// </summary>
        internal unsafe WallTypeProxy ( WallType* @object, [ MarshalAs( UnmanagedType.U1 ) ] bool owned )  
            : base ( ( HostObjAttr * )@object, owned ) 
        {
        }
        
        internal unsafe WallTypeProxy ( WallType* @object )  
            : base ( ( HostObjAttr * )@object ) 
        {
        }
        
        /// <summary>
        /// Releases the Revit/Host object this proxy encapsulates.
        /// </summary>
        /// <param name="disposing">True if the call was directly from Dispose,
        /// false if from the finalizer.</param>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// The base release is in finally, so it happens even if this class's step throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }   
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }   
            }
        }
    }
}
