/*
 * Assembly-only attribute that may repeat on one assembly and takes one name string.
 */
using System;
namespace vc.cppcli.attributes.l
{
    [global::System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute
      : global::System.Attribute
    {
        public CppInlineNamespaceAttribute(string name)
        {
        }
    }
}
