/*
 * Holds a managed IAdWebServicesSignRequestCallback as an IAdWebServicesSignRequestCallbackBase.
 * It forwards no calls and only hands back the stored instance.
 */
using System.Runtime;
using Autodesk.Revit.Proxy.SSONET;

namespace Autodesk.Revit.SSONET
{
  internal class IAdWebServicesSignRequestCallbackManagedWrapper : IAdWebServicesSignRequestCallbackBase
  {
    protected IAdWebServicesSignRequestCallback m_managedInstance = null;
    internal IAdWebServicesSignRequestCallbackManagedWrapper(IAdWebServicesSignRequestCallback managedInstance)
    {
      m_managedInstance = managedInstance;
    }

    internal IAdWebServicesSignRequestCallback getManagedIAdWebServicesSignRequestCallback() { return m_managedInstance; }
  }
}
