/*
 * Declares a repeatable assembly attribute that ignores its name argument, plus AString, an 8-byte
 * opaque native value whose Destroy passes the instance to ClearAString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vc.cppcli.attributes.k
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AString
{
    private long value;

    [SpecialName]
    public static unsafe void Destroy(AString* instance)
    {
        Module1.ClearAString(instance);
    }
}
