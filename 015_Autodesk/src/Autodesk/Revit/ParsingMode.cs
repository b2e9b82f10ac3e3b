/*
 * Four parsing targets: request content, inline query, header arguments, signature base string.
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit
{
public enum ParsingMode
{
    ParseForRequestContent,
    ParseForInlineQuery,
    ParseForHeaderArguments,
    ParseForSignatureBaseString
}
}
