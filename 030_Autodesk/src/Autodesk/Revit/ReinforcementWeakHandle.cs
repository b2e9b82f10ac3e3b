/*
 * Holds a non-owning link to a native ReinforcementRoundingManager for
 * ReinforcementRoundingManagerProxy. assign replaces any earlier link, getValidPtr returns the
 * link's live target through WeakLink.validTarget, isValid tests that result for null, and Dispose
 * deletes the link.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
	internal partial class ReinforcementWeakHandle : IDisposable
	{
		internal unsafe void assign(global::ReinforcementRoundingManager* pObject)
		{
			// The old link is deleted and nulled before a new one is created.
			deleteWeakPointer();
			m_weakPtr = (ReinforcementWeakLink*)WeakLink.create(pObject);
			GC.KeepAlive(this);
		}

		internal unsafe global::ReinforcementRoundingManager* getValidPtr()
		{
			global::ReinforcementRoundingManager* ptr = (global::ReinforcementRoundingManager*)WeakLink.validTarget(m_weakPtr);
			// Keeps this handle reachable until the native lookup has returned.
			GC.KeepAlive(this);
			return ptr;
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal unsafe bool isValid()
		{
			return getValidPtr() != null;
		}

		private unsafe ReinforcementWeakLink* m_weakPtr;

		private unsafe void deleteWeakPointer()
		{
			try
			{
				ReinforcementWeakLink* weakLink = m_weakPtr;
				if (weakLink != null)
				{
					Module1.DeleteReinforcementWeakLink(weakLink, 1u);
				}
			}
			finally
			{
				// Reset in finally, so a failed delete still leaves the field null and repeated
				// calls do nothing.
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
