/*
 * Repeatable assembly attribute whose constructor takes an inline namespace name and keeps
 * nothing.
 */
namespace vc.cppcli.attributes.d
{
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        public CppInlineNamespaceAttribute(string inlineNamespace)
        {
        }
    }
}
