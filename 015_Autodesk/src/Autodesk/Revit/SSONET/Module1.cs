/*
 * Converts SSONET callback and observer interfaces between their public form and proxy form, in
 * both directions. The Module1 helpers turn a public interface into its proxy base: null stays
 * null, an existing proxy hands back its native wrapper, and any other object is wrapped through a
 * creator looked up in MapOfManagedWrapperCreators.
 * IAdWebServicesObserverInterfaceWrapperCreator.create registers that creator for observers.
 * IAdWebServicesObserverProxy forwards observer calls to a native wrapper and disposes it, while
 * IAdWebServicesObserverManagedWrapper forwards them to a managed implementation. Type-map
 * registration and creator functions let proxy objects resolve back to public AdWebServicesBase
 * and RequestParam instances.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.SSONET;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.SSONET;

internal partial class Module1
{
	internal static void ToProxyAccessTokenCallback(Autodesk.Revit.SSONET.IAdWebServicesAccessTokenCallback pPublic, ref Autodesk.Revit.Proxy.SSONET.IAdWebServicesAccessTokenCallbackBase pProxy)
	{
		if (pPublic == null)
		{
			pProxy = null;
		}
		else if (pPublic is Autodesk.Revit.SSONET.IAdWebServicesAccessTokenCallbackProxy iAdWebServicesAccessTokenCallbackProxy)
		{
			pProxy = iAdWebServicesAccessTokenCallbackProxy.getProxy();
		}
		else
		{
			// If the creator returns something that is not the proxy base type, the "as" cast
			// stores null instead of throwing.
			pProxy = MapOfManagedWrapperCreators.createManagedWrapper(pPublic, typeof(Autodesk.Revit.SSONET.IAdWebServicesAccessTokenCallback)) as Autodesk.Revit.Proxy.SSONET.IAdWebServicesAccessTokenCallbackBase;
		}
	}

	internal static void ToProxyObserver(Autodesk.Revit.SSONET.IAdWebServicesObserver pPublic, ref Autodesk.Revit.Proxy.SSONET.IAdWebServicesObserverBase pProxy)
	{
		if (pPublic == null)
		{
			pProxy = null;
		}
		else if (pPublic is Autodesk.Revit.SSONET.IAdWebServicesObserverProxy iAdWebServicesObserverProxy)
		{
			pProxy = iAdWebServicesObserverProxy.getProxy();
		}
		else
		{
			pProxy = MapOfManagedWrapperCreators.createManagedWrapper(pPublic, typeof(Autodesk.Revit.SSONET.IAdWebServicesObserver)) as Autodesk.Revit.Proxy.SSONET.IAdWebServicesObserverBase;
		}
	}

	internal static void RegisterObserverWrapperCreator()
	{
		// Building the creator adds it to MapOfManagedWrapperCreators under
		// IAdWebServicesObserver, which the fallback branch of ToProxyObserver looks up. The
		// static field keeps the instance referenced.
		Autodesk.Revit.SSONET.IAdWebServicesObserverInterfaceWrapperCreator.create();
	}

	internal static void RegisterSignRequestWrapperCreator()
	{
		Autodesk.Revit.SSONET.IAdWebServicesSignRequestCallbackInterfaceWrapperCreator.create();
	}

	internal static void RegisterAccessTokenWrapperCreator()
	{
		Autodesk.Revit.SSONET.IAdWebServicesAccessTokenCallbackInterfaceWrapperCreator.create();
	}

	/// <summary>
	/// Takes an untyped proxy and wraps it in the public class. ResolvePublicObject gets creators
	/// of this shape from PublicAPIRuntimeMap.
	/// </summary>
	internal static object AdWebServicesBase_AdWebServicesBaseProxy_Creator(object pProxy)
	{
		return new Autodesk.Revit.AdWebServicesBase(pProxy);
	}

	internal static void RegisterAdWebServicesBaseTypeMap()
	{
		// Pairs the public type with its proxy type so each can be found from the other.
		Type typeFromHandle = typeof(Autodesk.Revit.Proxy.AdWebServicesBaseProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(Autodesk.Revit.AdWebServicesBase), typeFromHandle);
	}

	internal static object RequestParam_RequestParamProxy_Creator(object pProxy)
	{
		return new Autodesk.Revit.RequestParam(pProxy);
	}

	internal static void RegisterRequestParamTypeMap()
	{
		Type typeFromHandle = typeof(Autodesk.Revit.Proxy.RequestParamProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(Autodesk.Revit.RequestParam), typeFromHandle);
	}

	internal static void ResolvePublicObject(Autodesk.Revit.Proxy.AdWebServicesBaseProxy pProxyObj, ref Autodesk.Revit.AdWebServicesBase pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
			return;
		}
		// When no creator is found, pPublicObj is not assigned and keeps whatever value the caller
		// passed in.
		PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
		if (publicAPICreator != null)
		{
			pPublicObj = publicAPICreator(pProxyObj) as Autodesk.Revit.AdWebServicesBase;
		}
	}
}

namespace Autodesk.Revit.SSONET
{
	//
	// Summary:
	//     Defines method to manage the native interface pointer's lifetime.
	internal class IAdWebServicesObserverProxy : IAdWebServicesObserver, IDisposable
	{
		/// <summary>
		/// Null when the constructor argument is not an IAdWebServicesObserverNativeWrapper,
		/// because of the "as" cast. Each forwarding method then throws NullReferenceException.
		/// </summary>
		private IAdWebServicesObserverNativeWrapper m_proxy;

		internal IAdWebServicesObserverProxy(object pNativeWrapper)
		{
			m_proxy = pNativeWrapper as IAdWebServicesObserverNativeWrapper;
		}

		public virtual Guid GetId()
		{
			Guid result = m_proxy.GetId();
			// Keeps this wrapper reachable until the forwarded native call returns, so it cannot
			// be collected partway through.
			GC.KeepAlive(this);
			return result;
		}

		public virtual void LoggedIn()
		{
			m_proxy.LoggedIn();
			GC.KeepAlive(this);
		}

		public virtual void LoggedOut()
		{
			m_proxy.LoggedOut();
			GC.KeepAlive(this);
		}

		public virtual void TokenRefreshed()
		{
			m_proxy.TokenRefreshed();
			GC.KeepAlive(this);
		}

		public virtual void ServerChanged()
		{
			m_proxy.ServerChanged();
			GC.KeepAlive(this);
		}

		private void ReleaseManaged()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void ReleaseNative()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Only the disposing path disposes the native wrapper; the non-disposing path releases
		/// nothing. m_proxy is never cleared, so calling Dispose again disposes the same wrapper
		/// again.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				IAdWebServicesObserverNativeWrapper proxy = m_proxy;
				if (proxy != null)
				{
					((IDisposable)proxy).Dispose();
				}
			}
			GC.KeepAlive(this);
		}

		internal IAdWebServicesObserverNativeWrapper getProxy()
		{
			return m_proxy;
		}

		/// <summary>
		/// Returns the same wrapper as getProxy.
		/// </summary>
		internal IAdWebServicesObserverNativeWrapper getProxyAsIAdWebServicesObserverBase()
		{
			return m_proxy;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(disposing: true);
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		//
		// Summary:
		//     Releases all resources used by this object.
		public void Dispose()
		{
			Dispose(disposing: true);
			// Resources are already released at this point, so finalization is skipped.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}

	//
	// Summary:
	//     The managed wrapper class for interface IAdWebServicesObserver to perform transfer
	//     of data to/from Autodesk.Revit.Proxy.SSONET.IAdWebServicesObserverNativeWrapper.
	internal class IAdWebServicesObserverManagedWrapper : IAdWebServicesObserverBase
	{
		/// <summary>
		/// The public implementation that receives each call coming from the proxy side.
		/// </summary>
		protected IAdWebServicesObserver m_managedInstance;

		internal IAdWebServicesObserverManagedWrapper(IAdWebServicesObserver managedInstance)
		{
			m_managedInstance = managedInstance;
		}

		public virtual Guid GetId()
		{
			Guid result = m_managedInstance.GetId();
			GC.KeepAlive(this);
			return result;
		}

		public virtual void LoggedIn()
		{
			m_managedInstance.LoggedIn();
			GC.KeepAlive(this);
		}

		public virtual void LoggedOut()
		{
			m_managedInstance.LoggedOut();
			GC.KeepAlive(this);
		}

		public virtual void TokenRefreshed()
		{
			m_managedInstance.TokenRefreshed();
			GC.KeepAlive(this);
		}

		public virtual void ServerChanged()
		{
			m_managedInstance.ServerChanged();
			GC.KeepAlive(this);
		}

		internal IAdWebServicesObserver getManagedIAdWebServicesObserver()
		{
			return m_managedInstance;
		}
	}

	//
	// Summary:
	//     Interface implementation of a managed wrapper creator for IAdWebServicesObserver.
	internal class IAdWebServicesObserverInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IAdWebServicesObserverInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IAdWebServicesObserverInterfaceWrapperCreator();
		}

		/// <summary>
		/// Returns null for any object that does not implement IAdWebServicesObserver. The caller's
		/// "as" cast then also yields null.
		/// </summary>
		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			if (interfaceObject is IAdWebServicesObserver adWebServicesObserver)
			{
				return new IAdWebServicesObserverManagedWrapper(adWebServicesObserver);
			}
			return null;
		}

		/// <summary>
		/// Private, so create is the only way to make an instance. Each call to create builds a new
		/// creator, calls add again and replaces the static reference.
		/// </summary>
		private IAdWebServicesObserverInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IAdWebServicesObserver), this);
		}
	}
}
