/*
 * Five request verbs: Get, Post, Head, Put and Remove.
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit
{
public enum HttpMethod
{
    Get,
    Post,
    Head,
    Put,
    Remove
}
}
