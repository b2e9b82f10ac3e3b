/*
 * Assembly-level attribute, allowed more than once, whose constructor takes one string and stores
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace vc.cppcli.attributes.y;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
internal class CppInlineNamespaceAttribute : Attribute
{
  public CppInlineNamespaceAttribute([In] string A_0)
  {
  }
}
