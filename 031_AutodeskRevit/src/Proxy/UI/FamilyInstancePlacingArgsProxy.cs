/*
 * Owns one native FamilyInstancePlacingArgs pointer given at construction. getValidObject and
 * getNativeObjectAsFamilyInstancePlacingArgs return that pointer, or throw once it has been
 * released. ReleaseUnmanagedResources frees it: Dispose deletes it directly, while finalization
 * hands it to the application's discarded-objects hospice or, with no application, deletes it only
 * if MayFreeOnFinalizer allows. Every path clears the field, so later access throws.
 */
using System;

namespace Autodesk.Revit.Proxy.UI
{
	internal class FamilyInstancePlacingArgsProxy : IDisposable
	{
		//-----------------------------------------------------------------------------
		protected unsafe FamilyInstancePlacingArgs* m_pOwnedObject;

		//-----------------------------------------------------------------------------
		// Constructor
		internal unsafe FamilyInstancePlacingArgsProxy(FamilyInstancePlacingArgs* @object)
		{
			// The field is set before the check, so a null argument leaves it null and the
			// constructor throws.
			m_pOwnedObject = @object;
			if (@object == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIFamilyInstancePlacingArgsProxy.cpp", 26, "Autodesk::Revit::Proxy::UI::FamilyInstancePlacingArgsProxy::FamilyInstancePlacingArgsProxy"), "object");
			}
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
			FamilyInstancePlacingArgs* pObject;
			pObject = m_pOwnedObject;
			if (pObject != null)
			{
				// Explicit dispose: the object is reset and then deleted on the calling thread.
				if (disposing)
				{
					FamilyInstancePlacingArgs* pObj;
					pObj = pObject;
					Module1.ResetPlacingArgs(pObj);
					Module1.delete((void*)pObj, 32ul);
				}
				else if (Module1.GetRevitApplicationInstance() != null)
				{
					// On the finalizer path with a running application, the object is handed to
					// the hospice instead of being deleted here.
					DiscardedObjectsHospice* pDiscardedObjectsHospice;
					pDiscardedObjectsHospice = Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplicationInstance());
					pObject = m_pOwnedObject;
					Module1.DiscardFamilyInstancePlacingArgs(pDiscardedObjectsHospice, pObject);
				}
				else if (Module1.MayFreeOnFinalizer())
				{
					// With no application instance, the object is freed only if MayFreeOnFinalizer
					// returns true; otherwise it stays allocated, but the field is still cleared
					// below.
					pObject = m_pOwnedObject;
					FamilyInstancePlacingArgs* pObj;
					pObj = pObject;
					if (pObj != null)
					{
						Module1.ResetPlacingArgs(pObj);
						Module1.delete((void*)pObj, 32ul);
					}
				}
				// Clearing the field on every path makes a second release do nothing and makes
				// getValidObject throw.
				m_pOwnedObject = null;
			}
		}

		//-----------------------------------------------------------------------------
		protected unsafe FamilyInstancePlacingArgs* getValidObject()
		{
			FamilyInstancePlacingArgs* @object;
			@object = m_pOwnedObject;
			// A null field means the object was already released.
			if (@object == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIFamilyInstancePlacingArgsProxy.cpp", 206, "Autodesk::Revit::Proxy::UI::FamilyInstancePlacingArgsProxy::getValidObject"), "Cannot access disposed object of type FamilyInstancePlacingArgs.");
			}
			return @object;
		}

		//-----------------------------------------------------------------------------
		internal unsafe FamilyInstancePlacingArgs* getNativeObjectAsFamilyInstancePlacingArgs()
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
			// Both branches make the same call, passing the flag along; the proxy holds no managed
			// resources of its own.
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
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
