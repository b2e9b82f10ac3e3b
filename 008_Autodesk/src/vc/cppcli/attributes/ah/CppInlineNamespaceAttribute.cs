/*
 * Assembly attribute usable many times; its string argument is discarded.
 */
using System;

namespace vc.cppcli.attributes.ah
{
  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  internal class CppInlineNamespaceAttribute : Attribute
  {
    public CppInlineNamespaceAttribute(string A_0)
    {
    }
  }
}
