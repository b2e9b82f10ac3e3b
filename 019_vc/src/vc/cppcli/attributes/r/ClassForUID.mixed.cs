/*
 * A repeatable assembly-level attribute; the constructor takes a name and keeps none of it as
 * state.
 */
using System;



using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.r
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
