/*
 * Registers a factory that wraps managed IAdWebServicesAccessTokenCallback implementations.
 * create() builds the single instance. Its private constructor adds it to
 * MapOfManagedWrapperCreators under that interface type, so no registration exists until create()
 * runs. createManagedWrapper returns a new IAdWebServicesAccessTokenCallbackManagedWrapper for a
 * matching object, and returns null for anything else, null included.
 */
using System;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
  internal class IAdWebServicesAccessTokenCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IAdWebServicesAccessTokenCallbackInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      s_managedWrapperCreator = new IAdWebServicesAccessTokenCallbackInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IAdWebServicesAccessTokenCallback obj = interfaceObject as IAdWebServicesAccessTokenCallback;
      if (null != obj)
      {
        return new IAdWebServicesAccessTokenCallbackManagedWrapper(obj);
      }
      return null;
    }

    private IAdWebServicesAccessTokenCallbackInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IAdWebServicesAccessTokenCallback), this);
    }
  }
}
