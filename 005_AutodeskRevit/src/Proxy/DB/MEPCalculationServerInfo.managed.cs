/*
 * Owns a native MEP calculation server info object and has no weak-reference mode. Each
 * constructor stores its pointer in m_pOwnedObject, taking it from the caller or from one of three
 * Module1.createMEPCalculationServerInfo overloads, built from another proxy, from an external
 * server or with no arguments. getValidObject returns that pointer until ReleaseUnmanagedResources
 * nulls it and throws InvalidObjectExceptionProxy afterwards. Dispose passes its flag straight to
 * ReleaseUnmanagedResources, so both paths share one release routine.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
partial class MEPCalculationServerInfoProxy : global::System.IDisposable
{
   #region Constructors and Destructors

   /// <summary>
   /// The field is written before the null check, so a null argument leaves m_pOwnedObject null and
   /// then throws ArgumentNullExceptionProxy naming object.
   /// </summary>
   internal unsafe MEPCalculationServerInfoProxy( global::MEPCalculationServerInfo * @object ) {
            m_pOwnedObject = @object;
            if (@object == null) {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPCalculationEnumsProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::MEPCalculationServerInfoProxy::MEPCalculationServerInfoProxy"), "object");
            }
}

   /// <summary>
   /// The pointer created from other is stored as owned and is released by this proxy.
   /// </summary>
   internal unsafe MEPCalculationServerInfoProxy( MEPCalculationServerInfoProxy other ) {
            m_pOwnedObject = Module1.createMEPCalculationServerInfo(other);
            GC.KeepAlive(this);
}

   /// <summary>
   /// The native object is created from server and owned by this proxy.
   /// </summary>
   internal unsafe MEPCalculationServerInfoProxy( global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase server ) {
            m_pOwnedObject = Module1.createMEPCalculationServerInfo(server);
            GC.KeepAlive(this);
}

   internal unsafe MEPCalculationServerInfoProxy( ) {
            m_pOwnedObject = Module1.createMEPCalculationServerInfo();
            GC.KeepAlive(this);
}

   /// <summary>
   /// Passes false, so release follows the hospice or canDeleteUnmanagedObjects rules.
   /// </summary>
   ~MEPCalculationServerInfoProxy()
   {
      Dispose(false);
   }

   #endregion // Constructors and Destructors

   #region Internal Members

   #region Internal Methods

   /// <summary>
   /// On Dispose the object is destroyed and freed immediately. From the finalizer it is marked in
   /// the hospice when there is an owner, or else destroyed and freed only if
   /// canDeleteUnmanagedObjects allows.
   /// </summary>
   internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
        if (m_pOwnedObject != null) {
                if (disposing) 
                        {
                                global::MEPCalculationServerInfo * ownedObject = m_pOwnedObject;
                                Module1.destructMEPCalculationServerInfo(ownedObject);
                                Module1.deleteMEPCalculationServerInfo((void*)ownedObject);
                        }
                else if (Module1.getHospiceOwner() != null) 
                        {
                                global::DiscardedObjectsHospice * discardedObjs = Module1.getDiscardedObjectsHospice(Module1.getHospiceOwner());
                                Module1.markDiscardedObject(discardedObjs, m_pOwnedObject);
                        }
                else if (Module1.canDeleteUnmanagedObjects()) 
                        {
                                global::MEPCalculationServerInfo * nativeObject = m_pOwnedObject;
                                if (nativeObject != null)
                                        {
                                                Module1.destructMEPCalculationServerInfo(nativeObject);
                                                Module1.deleteMEPCalculationServerInfo((void*)nativeObject);
                                        }
                        }
                // Nulling makes the release happen at most once and makes getValidObject throw
                // from then on.
                m_pOwnedObject = null;
        }
}

   /// <summary>
   /// There is no fallback: a null pointer means the object was released, and it always throws.
   /// </summary>
   protected unsafe global::MEPCalculationServerInfo * getValidObject( ) {
            global::MEPCalculationServerInfo * pValidObject = m_pOwnedObject;
            if (pValidObject  == null) {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIMEPCalculationEnumsProxy.cpp", 254, "Autodesk::Revit::Proxy::DB::MEPCalculationServerInfoProxy::getValidObject"), "Cannot access disposed object of type MEPCalculationServerInfo.");
            }
            return pValidObject;
}

   #endregion

   #endregion // Internal Members

   #region Common
   /// <summary>
   /// No handle exists, so both flags reduce to one call with the flag passed through.
   /// </summary>
   protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] bool disposing )
   {
      ReleaseUnmanagedResources(disposing);
   }

   /// <summary>
   /// SuppressFinalize stops the finalizer from releasing again after Dispose.
   /// </summary>
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
   }

   #endregion //Common

   // Member variables
   protected unsafe global::MEPCalculationServerInfo * m_pOwnedObject;

   // Casting to this type.
   internal unsafe global::MEPCalculationServerInfo * getNativeObjectAsMEPCalculationServerInfo() { return getValidObject(); }

}
}
