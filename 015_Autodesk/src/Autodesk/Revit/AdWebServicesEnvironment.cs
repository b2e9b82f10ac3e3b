/*
 * Two environment choices for web services: Commercial and Federal_US.
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit
{
public enum AdWebServicesEnvironment
{
    Commercial,
    Federal_US
}
}
