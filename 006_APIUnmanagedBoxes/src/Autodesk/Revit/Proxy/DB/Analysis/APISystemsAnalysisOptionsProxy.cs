/*
 * Managed proxies that own or reference native energy-analysis objects and release them through
 * the IDisposable pattern. The two options proxies and PolyloopProxy hold a raw owned pointer:
 * getValidObject returns it or throws once it is null. ReleaseUnmanagedResources frees it directly
 * when disposing; with disposing false it hands it to the application's discard hospice, or frees
 * it only if MayFreeOnFinalizer allows. PolyloopProxy can also resolve its object through an
 * AppWeakReference, whose deleteWeakPointer drops a native link. The element-based proxies route
 * Dispose through __dtor or __finalize into an empty virtual release hook and then into the base
 * class.
 */
using System;
#pragma warning disable 1591

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal class SystemsAnalysisOptionsProxy : global::System.IDisposable
	{
		/// <summary>
		/// Takes ownership of an existing native object. A null argument throws
		/// ArgumentNullExceptionProxy naming the parameter "object" instead of building a proxy
		/// around nothing.
		/// </summary>
		internal unsafe SystemsAnalysisOptionsProxy(global::SystemsAnalysisOptions* @object)
		{
			this.m_pOwnedObject = @object;
			bool flag = @object == null;
			if (flag)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APISystemsAnalysisOptionsProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Analysis::SystemsAnalysisOptionsProxy::SystemsAnalysisOptionsProxy"), "object");
			}
		}

		/// <summary>
		/// Creates a new native options object through Module1 and owns it; KeepAlive holds this
		/// instance reachable until the creation call has returned.
		/// </summary>
		internal unsafe SystemsAnalysisOptionsProxy()
        {
			this.m_pOwnedObject = global::Module1.CreateSystemsAnalysisOptions();
            System.GC.KeepAlive(this);
        }

		/// <summary>
		/// Frees the owned object at most once: every branch ends by setting the field to null, so
		/// a later call finds null and does nothing.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::SystemsAnalysisOptions* ptr = this.m_pOwnedObject;
			bool flag = ptr != null;
			if (flag)
			{
				bool flag2 = disposing;
				// Explicit dispose: destruct the native object, then release its storage right
				// here.
				if (flag2)
				{
					global::SystemsAnalysisOptions* ptr2 = ptr;
					global::Module1.DestructSystemsAnalysisOptions(ptr2);
					global::Module1.delete(ptr2, 24UL);
				}
				else
				{
					// With disposing false and an application present, ownership passes to the
					// discard hospice rather than being freed here.
					bool flag3 = global::Module1.GetRevitApplication() != null;
					if (flag3)
					{
						global::DiscardedObjectsHospice* ptr3 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetRevitApplication());
						ptr = this.m_pOwnedObject;
						global::Module1.DiscardSystemsAnalysisOptions(ptr3, ptr);
					}
					else
					{
						// With no application, the object is destructed and deleted only when
						// MayFreeOnFinalizer returns true; otherwise it is not released in this
						// call, though the field is still cleared below.
						bool flag4 = global::Module1.MayFreeOnFinalizer();
						if (flag4)
						{
							ptr = this.m_pOwnedObject;
							global::SystemsAnalysisOptions* ptr4 = ptr;
							bool flag5 = ptr4 != null;
							if (flag5)
							{
								global::Module1.DestructSystemsAnalysisOptions(ptr4);
								global::Module1.delete(ptr4, 24UL);
							}
						}
					}
				}
				// Clearing the pointer makes getValidObject throw from now on and turns repeated
				// release calls into no-ops.
				this.m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Guards every native access: returns the owned pointer, or throws
		/// InvalidObjectExceptionProxy with a disposed-object message once release has cleared it.
		/// </summary>
		protected unsafe global::SystemsAnalysisOptions* getValidObject()
		{
			global::SystemsAnalysisOptions* result = this.m_pOwnedObject;
			bool flag = result == null;
			if (flag)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APISystemsAnalysisOptionsProxy.cpp", 184, "Autodesk::Revit::Proxy::DB::Analysis::SystemsAnalysisOptionsProxy::getValidObject"), "Cannot access disposed object of type SystemsAnalysisOptions.");
			}
			return result;
		}

		/// <summary>
		/// Assembly-internal accessor that adds nothing beyond getValidObject's check, so callers
		/// get the same exception after release.
		/// </summary>
		internal unsafe global::SystemsAnalysisOptions* getNativeObjectAsSystemsAnalysisOptions()
		{
			return this.getValidObject();
		}

		/// <summary>
		/// Both branches forward the flag unchanged to ReleaseUnmanagedResources.
		/// </summary>
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
			}
			else
			{
				this.ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases with disposing true, then tells the runtime not to finalize this instance;
		/// KeepAlive stops it from being collected before the release finishes.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Owned native object; non-null until ReleaseUnmanagedResources clears it.
		/// </summary>
		protected unsafe global::SystemsAnalysisOptions* m_pOwnedObject;
	}
}

namespace Autodesk.Revit
{
	using System;

    internal partial class AppWeakReference : System.IDisposable
    {
		/// <summary>
		/// Deletes the native proxy link if present. The finally clears the field even when
		/// DeleteProxyLink throws, so a second call skips the delete.
		/// </summary>
		private unsafe void deleteWeakPointer()
		{
			try
			{
				global::NativeProxyLinkHandle* ptr = this.m_weakPtr;
				bool flag = ptr != null;
				if (flag)
				{
					global::Module1.DeleteProxyLink(ptr, 1U);
				}
			}
			finally
			{
				this.m_weakPtr = null;
			}
		}

		/// <summary>
		/// Both branches drop the weak link the same way, whether called from Dispose or with
		/// disposing false.
		/// </summary>
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.deleteWeakPointer();
			}
			else
			{
				this.deleteWeakPointer();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Native proxy link; null once deleteWeakPointer has run.
		/// </summary>
		private unsafe global::NativeProxyLinkHandle* m_weakPtr;
		}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisConstructionProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		/// <summary>
		/// Empty here, so for this class both __dtor and __finalize do nothing of their own; an
		/// override would receive the disposing flag.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// The finally makes base.Dispose run with the same flag even if the local release step
		/// throws; local cleanup happens before the base class cleans up.
		/// </summary>
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	/// <summary>
	/// Same ownership model as SystemsAnalysisOptionsProxy, applied to
	/// EnergyAnalysisDetailModelOptions.
	/// </summary>
	internal class EnergyAnalysisDetailModelOptionsProxy : global::System.IDisposable
	{
		internal unsafe EnergyAnalysisDetailModelOptionsProxy(global::EnergyAnalysisDetailModelOptions* @object)
		{
			this.m_pOwnedObject = @object;
			bool flag = @object == null;
			if (flag)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIEnergyAnalysisModelProxy.cpp", 41, "Autodesk::Revit::Proxy::DB::Analysis::EnergyAnalysisDetailModelOptionsProxy::EnergyAnalysisDetailModelOptionsProxy"), "object");
			}
		}

		internal unsafe EnergyAnalysisDetailModelOptionsProxy()
        {
			this.m_pOwnedObject = global::Module1.CreateEnergyAnalysisDetailModelOptions();
            System.GC.KeepAlive(this);
        }

		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::EnergyAnalysisDetailModelOptions* ptr = this.m_pOwnedObject;
			bool flag = ptr != null;
			if (flag)
			{
				bool flag2 = disposing;
				if (flag2)
				{
					// Unlike SystemsAnalysisOptionsProxy, the explicit path calls delete without a
					// separate destruct step.
					global::Module1.delete(ptr, 12UL);
				}
				else
				{
					bool flag3 = global::Module1.GetRevitApplication() != null;
					if (flag3)
					{
						// Hands the object to the application's discard hospice instead of
						// deleting it here.
						global::DiscardedObjectsHospice* ptr2 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetRevitApplication());
						global::EnergyAnalysisDetailModelOptions* ptr3 = this.m_pOwnedObject;
						global::Module1.DiscardEnergyAnalysisDetailModelOptions(ptr2, ptr3);
					}
					else
					{
						// Without an application, the object is deleted only when
						// MayFreeOnFinalizer allows it.
						bool flag4 = global::Module1.MayFreeOnFinalizer();
						if (flag4)
						{
							global::EnergyAnalysisDetailModelOptions* ptr4 = this.m_pOwnedObject;
							global::Module1.delete(ptr4, 12UL);
						}
					}
				}
				// Cleared on every non-null path, so later getValidObject calls throw.
				this.m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Returns the owned pointer, or throws InvalidObjectExceptionProxy once it has been
		/// released.
		/// </summary>
		protected unsafe global::EnergyAnalysisDetailModelOptions* getValidObject()
		{
			global::EnergyAnalysisDetailModelOptions* result = this.m_pOwnedObject;
			bool flag = result == null;
			if (flag)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIEnergyAnalysisModelProxy.cpp", 271, "Autodesk::Revit::Proxy::DB::Analysis::EnergyAnalysisDetailModelOptionsProxy::getValidObject"), "Cannot access disposed object of type EnergyAnalysisDetailModelOptions.");
			}
			return result;
		}

		internal unsafe global::EnergyAnalysisDetailModelOptions* getNativeObjectAsEnergyAnalysisDetailModelOptions()
		{
			return this.getValidObject();
		}

		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
			}
			else
			{
				this.ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases with disposing true, then tells the runtime not to finalize this instance.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		protected unsafe global::EnergyAnalysisDetailModelOptions* m_pOwnedObject;
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisDetailModelProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same disposal routing as EnergyAnalysisConstructionProxy: __dtor and __finalize feed an
		/// empty ReleaseUnmanagedResources.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		/// <summary>
		/// base.Dispose runs in a finally, so the base class is cleaned up even if the local
		/// release throws.
		/// </summary>
		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisMaterialProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same routing as the other element proxies; the release hook here is empty.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisOpeningProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Identical pattern: both the true and the false path reach the empty release hook before
		/// base.Dispose.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisSpaceProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same pattern; the try/finally in Dispose keeps base.Dispose running if the release hook
		/// throws.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisSurfaceProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same disposal pattern as the other element proxies here.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisWindowTypeProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same disposal pattern as the other element proxies here.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class PolyloopProxy : global::System.IDisposable
	{
		/// <summary>
		/// True while this proxy owns its object. Otherwise validity is delegated to the weak
		/// reference, so a reference-only proxy reports whatever isValid returns.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				bool flag = this.m_pOwnedObject != null;
				if (flag)
				{
					result = true;
				}
				else
				{
					result = this.m_wpRefObject.isValid();
				}
				// KeepAlive keeps this instance reachable until the check has finished.
				System.GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Owned polyloops are emptied with PolyloopClear before their heap block is released; a
		/// reference-only proxy has a null owned pointer, so nothing happens.
		/// </summary>
		internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			global::Polyloop* ptr = this.m_pOwnedObject;
			bool flag = ptr != null;
			if (flag)
			{
				bool flag2 = disposing;
				if (flag2)
				{
					global::Polyloop* ptr2 = ptr;
					global::Module1.PolyloopClear(ptr2);
					global::Module1.ReleaseHeapBlock(ptr2);
				}
				else
				{
					// With disposing false and an application present, the polyloop goes to the
					// discard hospice; without one, it is cleared and released only when
					// MayFreeOnFinalizer allows.
					bool flag3 = global::Module1.GetRevitApplication() != null;
					if (flag3)
					{
						global::DiscardedObjectsHospice* ptr3 = global::Module1.GetDiscardedObjectsHospice(global::Module1.GetRevitApplication());
						ptr = this.m_pOwnedObject;
						global::Module1.DiscardPolyloop(ptr3, ptr);
					}
					else
					{
						bool flag4 = global::Module1.MayFreeOnFinalizer();
						if (flag4)
						{
							ptr = this.m_pOwnedObject;
							global::Polyloop* ptr4 = ptr;
							bool flag5 = ptr4 != null;
							if (flag5)
							{
								global::Module1.PolyloopClear(ptr4);
								global::Module1.ReleaseHeapBlock(ptr4);
							}
						}
					}
				}
				this.m_pOwnedObject = null;
			}
		}

		/// <summary>
		/// Prefers the owned pointer, then falls back to the weak reference; it throws
		/// InvalidObjectExceptionProxy only when both yield null.
		/// </summary>
		protected unsafe global::Polyloop* getValidObject()
		{
			global::Polyloop* result = this.m_pOwnedObject;
			bool flag = result == null;
			if (flag)
			{
				result = this.m_wpRefObject.getValidPtr();
			}
			bool flag2 = result == null;
			if (flag2)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIPolyloopProxy.cpp", 144, "Autodesk::Revit::Proxy::DB::Analysis::PolyloopProxy::getValidObject"), "Cannot access disposed object of type Polyloop.");
			}
			System.GC.KeepAlive(this);
			return result;
		}

		internal unsafe global::Polyloop* getNativeObjectAsPolyloop()
		{
			return this.getValidObject();
		}

		/// <summary>
		/// The weak reference is disposed only on the disposing-true path, in a finally so this
		/// happens even if releasing the owned polyloop throws; with false, only the owned object
		/// is handled.
		/// </summary>
		protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					this.m_wpRefObject.Dispose();
				}
			}
			else
			{
				this.ReleaseUnmanagedResources(false);
			}
		}

		/// <summary>
		/// Releases with disposing true, then suppresses finalization of this instance.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			global::System.GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Non-owning link consulted when m_pOwnedObject is null; disposed by Dispose(true).
		/// </summary>
		protected readonly global::Autodesk.Revit.AppWeakReference m_wpRefObject;

		protected unsafe global::Polyloop* m_pOwnedObject;
	}
}

namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal partial class EnergyAnalysisZoneProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
	{
		/// <summary>
		/// Same routing as the other element proxies: both paths reach the empty release hook, then
		/// base.Dispose with the same flag.
		/// </summary>
		private void __dtor()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void __finalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		internal virtual void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
		}

		protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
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
					this.__finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
