namespace Autodesk.Revit.SSONET
{
  /// <summary>
  /// A callback that signs web-service requests; native code reaches it through the managed wrapper.
  /// </summary>
  public interface IAdWebServicesSignRequestCallback
  {
  }
}
