/*
 * Registers a factory that wraps managed IAdWebServicesSignRequestCallback implementations.
 * create() builds the single instance. Its private constructor adds it to
 * MapOfManagedWrapperCreators under that interface type, so nothing is registered before create()
 * runs. createManagedWrapper returns a new IAdWebServicesSignRequestCallbackManagedWrapper for a
 * matching object, and returns null otherwise, null included.
 */
using System;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
  internal class IAdWebServicesSignRequestCallbackInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IAdWebServicesSignRequestCallbackInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      s_managedWrapperCreator = new IAdWebServicesSignRequestCallbackInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(Object interfaceObject)
    {
      IAdWebServicesSignRequestCallback obj = interfaceObject as IAdWebServicesSignRequestCallback;
      if (null != obj)
      {
        return new IAdWebServicesSignRequestCallbackManagedWrapper(obj);
      }
      return null;
    }

    private IAdWebServicesSignRequestCallbackInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IAdWebServicesSignRequestCallback), this);
    }
  }
}
