using System;

namespace Autodesk.Revit
{
	/// <summary>
	/// Holds a weak native reference to a FedRampSupportService; the target can go away while this
	/// wrapper lives.
	/// </summary>
	internal class FedRampSupportWeakRef : IDisposable
	{
		//-----------------------------------------------------------------------------
		private unsafe FedRampSupportWeakPtr* m_weakPtr;

		//-----------------------------------------------------------------------------
		private void DestroyResources()
		{
			deleteWeakPointer();
		}

		private void FinalizeResources()
		{
			deleteWeakPointer();
		}

		internal unsafe void assign(FedRampSupportService* pObject)
		{
			deleteWeakPointer();
			FedRampSupportWeakPtr* link = (FedRampSupportWeakPtr*)Module1.@new(8ul);
			Module1.SetProxyReference((ProxyLink*)link, Module1.AsReferenceableClass((ReferenceableClass*)pObject));
			m_weakPtr = link;
			GC.KeepAlive(this);
		}

		//-----------------------------------------------------------------------------
		internal unsafe FedRampSupportService* getValidPtr()
		{
			// Checks the weak pointer before it is read, then checks the resolved native object,
			// so a dead target is caught here.
			Module1.validateManagedInstance((void*)m_weakPtr);
			FedRampSupportService* pObject;
			pObject = (FedRampSupportService*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)pObject);
			// Keeps the wrapper reachable until the native pointer has been read from m_weakPtr.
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
				FedRampSupportWeakPtr* pObject;
				pObject = m_weakPtr;
				if (pObject != null)
				{
					void* pV;
					// The 1u argument and the discarded return value are what DestroyFedRampSupportWeakPtr takes and gives;
					// only the release matters here.
					pV = Module1.DestroyFedRampSupportWeakPtr(pObject, 1u);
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
			// Both paths release the weak pointer the same way, since it is native memory this
			// wrapper owns.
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
	/// Refers to the native service either through an owned pointer or, failing that, through the
	/// weak reference m_wpRefObject.
	/// </summary>
	internal class FedRampSupportServiceProxy : IDisposable
	{
		//-----------------------------------------------------------------------------
		protected readonly FedRampSupportWeakRef m_wpRefObject;

		protected unsafe FedRampSupportService* m_pOwnedObject;

		internal unsafe FedRampSupportServiceProxy(FedRampSupportService* pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new FedRampSupportWeakRef();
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
			FedRampSupportService* pObject;
			pObject = m_pOwnedObject;
			if (pObject != null)
			{
				if (disposing)
				{
					FedRampSupportService* pObj;
					pObj = pObject;
					Module1.ResetFedRampSupport(pObj);
					// 16 is the size passed to delete for this type.
					Module1.delete((void*)pObj, 16ul);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					DiscardedObjectsHospice* pDiscardedObjectsHospice;
					pDiscardedObjectsHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					pObject = m_pOwnedObject;
					Module1.DiscardFedRampSupportService(pDiscardedObjectsHospice, pObject);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					pObject = m_pOwnedObject;
					FedRampSupportService* pObj;
					pObj = pObject;
					if (pObj != null)
					{
						Module1.ResetFedRampSupport(pObj);
						Module1.delete((void*)pObj, 16ul);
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
				FedRampSupportService* pObject;
				pObject = m_pOwnedObject;
				bool result;
				// An owned pointer is always counted as valid; only weakly held objects are
				// checked against their target.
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
		protected unsafe FedRampSupportService* getValidObject()
		{
			FedRampSupportService* pObject;
			pObject = m_pOwnedObject;
			FedRampSupportService* @object;
			// The owned pointer wins; getValidPtr is used only when nothing is owned, and may
			// itself throw if the target is gone.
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
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIFedRampSupportServiceProxy.cpp", 86, "Autodesk::Revit::Proxy::UI::FedRampSupportServiceProxy::getValidObject"), "Cannot access disposed object of type FedRampSupportService.");
			}
			GC.KeepAlive(this);
			return @object;
		}

		//-----------------------------------------------------------------------------
		internal unsafe FedRampSupportService* getNativeObjectAsFedRampSupportService()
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
					// The weak reference is disposed in finally so it is freed even if releasing
					// the owned object throws; the finaliser path does not touch it, as it is
					// another finalisable object.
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
