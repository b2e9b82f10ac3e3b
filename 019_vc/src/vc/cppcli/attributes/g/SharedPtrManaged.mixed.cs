/*
 * A repeatable assembly attribute that takes a name; the constructor discards it, so nothing can
 * be read back.
 */
using System;
using Autodesk.Revit;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.g
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
