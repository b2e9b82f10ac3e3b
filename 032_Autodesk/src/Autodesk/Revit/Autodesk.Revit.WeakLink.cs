// The weak links' shared halves: link construction and the link check.
namespace Autodesk.Revit {
    internal static class WeakLink {
        /// <summary>
        /// A new 8-byte link to pObject; if construction fails the allocation is released.
        /// </summary>
        internal static unsafe void* create(void* pObject) {
            void* link = global::Module1.@new(8ul);
            bool constructed = false;
            void* result;
            try {
                if (link != null) {
                    global::ReferenceableClass* target = pObject != null ? global::Module1.ToReferenceable((global::ReferenceableClass*)pObject) : null;
                    global::Module1.CreateProxyLink((global::ProxyLink*)link, target);
                    result = link;
                }
                else {
                    result = null;
                }
                constructed = true;
            }
            finally {
                if (!constructed) {
                    global::Module1.delete(link, 8ul);
                }
            }
            return result;
        }

        /// <summary>Whether the checked link still reaches its target.</summary>
        internal static unsafe bool isLinked(void* weakPtr) {
            global::Module1.validateManagedInstance(weakPtr);
            return global::Module1.GetLinkedObject((global::ProxyLink*)weakPtr) != null;
        }
    }
}
