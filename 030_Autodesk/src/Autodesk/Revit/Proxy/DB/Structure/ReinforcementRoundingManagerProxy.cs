/*
 * Base proxy for native reinforcement rounding managers. It holds either an owned pointer or a
 * ReinforcementWeakHandle, chosen at construction. getValidObject returns the owned pointer or the
 * weak target and throws InvalidObjectExceptionProxy if neither exists. Dispose calls
 * ReleaseUnmanagedResources and then disposes the weak handle. The finalizer path calls only
 * ReleaseUnmanagedResources. The fabric and rebar rounding manager proxies build on this class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal partial class ReinforcementRoundingManagerProxy : IDisposable
	{
		internal unsafe ReinforcementRoundingManagerProxy(global::ReinforcementRoundingManager* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
		{
			m_wpRefObject = new ReinforcementWeakHandle();
			// An owned manager leaves the weak handle unassigned; a borrowed one leaves
			// m_pOwnedObject null.
			if (owned)
			{
				m_pOwnedObject = @object;
			}
			else
			{
				m_wpRefObject.assign(@object);
			}
		}

		/// <summary>
		/// Shorthand for a non-owning proxy: it forwards owned as false.
		/// </summary>
		internal unsafe ReinforcementRoundingManagerProxy(global::ReinforcementRoundingManager* @object) : this(@object, false)
		{
		}

		protected readonly ReinforcementWeakHandle m_wpRefObject;

		protected unsafe global::ReinforcementRoundingManager* m_pOwnedObject;

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool isValid;
				if (m_pOwnedObject != null)
				{
					isValid = true;
				}
				else
				{
					// Borrowed managers stay valid only while the weak link's target exists.
					isValid = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return isValid;
			}
		}

		protected unsafe global::ReinforcementRoundingManager* getValidObject()
		{
			global::ReinforcementRoundingManager* validObject;
			global::ReinforcementRoundingManager* ownedObject = m_pOwnedObject;
			if (ownedObject != null)
			{
				validObject = ownedObject;
			}
			else
			{
				validObject = m_wpRefObject.getValidPtr();
			}
			// Thrown when the proxy owns nothing and the weak link no longer reaches a live
			// manager.
			if (validObject == null)
			{
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIReinforcementRoundingManagerProxy.cpp", 151, "Autodesk::Revit::Proxy::DB::Structure::ReinforcementRoundingManagerProxy::getValidObject"), "Cannot access disposed object of type ReinforcementRoundingManager.");
			}
			GC.KeepAlive(this);
			return validObject;
		}

		internal unsafe global::ReinforcementRoundingManager* getNativeObjectAsReinforcementRoundingManager()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				// The weak handle is not disposed when called from the finalizer.
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
