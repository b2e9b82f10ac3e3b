/*
 * An assembly-level attribute that may be repeated and whose constructor takes a name but stores
 * nothing.
 */
using System;

namespace vc.cppcli.attributes.c
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(string name)
    {
    }
  }
}
