/*
 * Five outcomes: entitled, not entitled, connection failure, expired token, other failure.
 */
namespace Autodesk.Revit
{
public enum ServiceEntitlement
{
    Entitled,
    NotEntitled,
    ConnectionFailure,
    TokenExpired,
    OtherFailure
}
}
