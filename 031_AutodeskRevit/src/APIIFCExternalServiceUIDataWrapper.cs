using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a weak native reference to IFCExternalServiceUIData; the target can go away while this
	/// wrapper lives.
	/// </summary>
	internal class IfcExternalServiceUIWeakRef : IDisposable
	{
		//-----------------------------------------------------------------------------
		private unsafe IfcExternalServiceUIWeakPtr* m_weakPtr;

		//-----------------------------------------------------------------------------
		private void DestroyResources()
		{
			deleteWeakPointer();
		}

		private void FinalizeResources()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(IFCExternalServiceUIData* pObject)
		{
			deleteWeakPointer();
			IfcExternalServiceUIWeakPtr* link = (IfcExternalServiceUIWeakPtr*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		//-----------------------------------------------------------------------------
		internal unsafe IFCExternalServiceUIData* getValidPtr()
		{
			// Checks the weak pointer before it is read, then checks the resolved native object,
			// so a dead target is caught here.
			Module1.validateManagedInstance((void*)m_weakPtr);
			IFCExternalServiceUIData* pObject;
			pObject = (IFCExternalServiceUIData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)pObject);
			GC.KeepAlive(this);
			return pObject;
		}

		//-----------------------------------------------------------------------------
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			return getValidPtr() != null;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				IfcExternalServiceUIWeakPtr* pObject;
				pObject = m_weakPtr;
				if (pObject != null)
				{
					void* pV;
					// The 1u argument and the discarded return value are what DestroyIfcExternalServiceUIWeakPtr takes and gives;
					// only the release matters here.
					pV = Module1.DestroyIfcExternalServiceUIWeakPtr(pObject, 1u);
				}
			}
			finally
			{
				// Cleared in finally so the weak pointer is never released twice, even if the
				// release throws.
				m_weakPtr = null;
			}
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				deleteWeakPointer();
			}
			else
			{
				deleteWeakPointer();
			}
		}

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
namespace Autodesk.Revit.Proxy.UI
{
	/// <summary>
	/// Refers to the native data either through an owned pointer or, failing that, through the weak
	/// reference m_wpRefObject.
	/// </summary>
	internal class IFCExternalServiceUIDataProxy : IDisposable
	{
		//-----------------------------------------------------------------------------
		protected readonly IfcExternalServiceUIWeakRef m_wpRefObject;

		protected unsafe IFCExternalServiceUIData* m_pOwnedObject;

		internal unsafe IFCExternalServiceUIDataProxy(IFCExternalServiceUIData* pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new IfcExternalServiceUIWeakRef();
			if (owned)
			{
				m_pOwnedObject = pObject;
			}
			else
			{
				m_wpRefObject.assign(pObject);
			}
			GC.KeepAlive(this);
		}

		//-----------------------------------------------------------------------------
		private void DestroyResources()
		{
			ReleaseUnmanagedResources(true);
		}

		private void FinalizeResources()
		{
			ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
		{
			IFCExternalServiceUIData* pObject;
			pObject = m_pOwnedObject;
			if (pObject != null)
			{
				if (disposing)
				{
					IFCExternalServiceUIData* pObj;
					pObj = pObject;
					Module1.ReleaseExternalServiceUIData(pObj);
					// 72 is the size passed to delete for this type.
					Module1.delete((void*)pObj, 72ul);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* pDiscardedObjectsHospice;
					pDiscardedObjectsHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					pObject = m_pOwnedObject;
					// When finalising with a live application, cleanup is handed to the hospice
					// instead of being done on the finaliser thread.
					Module1.DiscardIFCExternalServiceUIData(pDiscardedObjectsHospice, pObject);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					pObject = m_pOwnedObject;
					IFCExternalServiceUIData* pObj;
					pObj = pObject;
					if (pObj != null)
					{
						Module1.ReleaseExternalServiceUIData(pObj);
						Module1.delete((void*)pObj, 72ul);
					}
				}
				m_pOwnedObject = null;
			}
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		///  Whether underlying Revit object is still valid.
		/// </summary>
		public unsafe bool IsValidObject
		{
			get
			{
				IFCExternalServiceUIData* pObject;
				pObject = m_pOwnedObject;
				bool result;
				if (pObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		//-----------------------------------------------------------------------------
		protected unsafe IFCExternalServiceUIData* getValidObject()
		{
			IFCExternalServiceUIData* pObject;
			pObject = m_pOwnedObject;
			IFCExternalServiceUIData* @object;
			// The owned pointer wins; the weak reference is consulted only when nothing is owned.
			if (pObject != null)
			{
				@object = pObject;
			}
			else
			{
				@object = m_wpRefObject.getValidPtr();
			}
			if (@object == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIIFCExternalServiceUIDataProxy.cpp", 217, "Autodesk::Revit::Proxy::UI::IFCExternalServiceUIDataProxy::getValidObject"), "Cannot access disposed object of type IFCExternalServiceUIData.");
			}
			GC.KeepAlive(this);
			return @object;
		}

		//-----------------------------------------------------------------------------
		internal unsafe IFCExternalServiceUIData* getNativeObjectAsIFCExternalServiceUIData()
		{
			return getValidObject();
		}

		//-----------------------------------------------------------------------------
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					// Freed in finally so the weak reference is released even if freeing the owned
					// object throws.
					m_wpRefObject.Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		///<remarks>
		/// This method calls the virtual method
		/// <see cref="Dispose(bool)">Dispose(true)</see>,
		/// and then suppress finalisation of this instance.
		///</remarks>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this); // The guarantee that Dispose is called during the lifetime of the instance
		}
	}
}
