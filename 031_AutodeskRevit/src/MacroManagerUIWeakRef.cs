/*
 * Holds a non-owning link to a native MacroManagerUIData through a proxy-link block kept in
 * m_weakPtr. assign drops any earlier link and builds a new one. getValidPtr turns the link back
 * into the object, passing both the link and the result through Module1's validation calls, and
 * isValid builds on it. Dispose and the private release helpers all end in deleteWeakPointer,
 * which destroys the block and clears the field, so repeated releases do nothing further.
 */
using System;

namespace Autodesk.Revit
{
	internal class MacroManagerUIWeakRef : IDisposable
	{
		//-----------------------------------------------------------------------------
		private unsafe MacroManagerUIWeakPtr* m_weakPtr;

		//-----------------------------------------------------------------------------
		internal unsafe MacroManagerUIWeakRef()
		{
			m_weakPtr = null;
		}

		//-----------------------------------------------------------------------------
		private void DestroyResources()
		{
			deleteWeakPointer();
		}

		private void FinalizeResources()
		{
			deleteWeakPointer();
		}

		//-----------------------------------------------------------------------------
		internal unsafe void assign(MacroManagerUIData* pObject)
		{
			// Releases any existing link first, so reassigning does not leak the previous block.
			deleteWeakPointer();
			MacroManagerUIWeakPtr* pWpMacroManagerUIData;
			pWpMacroManagerUIData = (MacroManagerUIWeakPtr*)Module1.@new(8ul);
			bool breakEarly = false;
			MacroManagerUIWeakPtr* result;
			try
			{
				// If the allocation returns null, m_weakPtr simply ends up null rather than an
				// exception being raised here.
				if (pWpMacroManagerUIData != null)
				{
					ReferenceableClass* pObj;
					// A null target still produces a link block; it just points at nothing.
					if (pObject != null)
					{
						pObj = Module1.AsReferenceableClass((ReferenceableClass*)pObject);
					}
					else
					{
						pObj = null;
					}
					Module1.SetProxyReference((ProxyLink*)pWpMacroManagerUIData, pObj);
					result = pWpMacroManagerUIData;
					breakEarly = true;
				}
				else
				{
					result = null;
					breakEarly = true;
				}
			}
			finally
			{
				// breakEarly is set on both branches, so the block is freed here only when
				// AsReferenceableClass or SetProxyReference throws; m_weakPtr then stays null from
				// the earlier deleteWeakPointer.
				if (!breakEarly)
				{
					Module1.delete((void*)pWpMacroManagerUIData, 8ul);
				}
			}
			m_weakPtr = result;
			GC.KeepAlive(this);
		}

		//-----------------------------------------------------------------------------
		internal unsafe MacroManagerUIData* getValidPtr()
		{
			Module1.validateManagedInstance((void*)m_weakPtr);
			MacroManagerUIData* pObject;
			pObject = (MacroManagerUIData*)Module1.GetReferenceableFromProxy((ProxyLink*)m_weakPtr);
			Module1.validateNativeInstance((void*)pObject);
			GC.KeepAlive(this);
			return pObject;
		}

		//-----------------------------------------------------------------------------
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			// Goes through getValidPtr, so the same validation calls run; this is not a bare null
			// test of m_weakPtr.
			return getValidPtr() != null;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				MacroManagerUIWeakPtr* pObject;
				pObject = m_weakPtr;
				if (pObject != null)
				{
					void* pV;
					// The 1u argument and the discarded return value are what DestroyMacroManagerUIWeakPtr takes and gives;
					// only the release matters here.
					pV = Module1.DestroyMacroManagerUIWeakPtr(pObject, 1u);
				}
			}
			finally
			{
				// Cleared in the finally block so the field never keeps a destroyed block even if
				// the destroy call throws; a later call then skips the destroy.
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
			// Both branches do the same thing because the link holds no managed resources.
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
