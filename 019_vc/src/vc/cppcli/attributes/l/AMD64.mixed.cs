/*
 * An assembly attribute allowed multiple times; the name given to it is dropped.
 */
using System;

namespace vc.cppcli.attributes.l
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
