// Stand-in for the host program's element table: which element of which document has which id.
namespace NativeHost {
    public static unsafe class Elements {
        private static readonly object s_lock = new object();
        private static readonly System.Collections.Generic.Dictionary<(nint, long), nint> s_byId = new System.Collections.Generic.Dictionary<(nint, long), nint>();
        private static readonly System.Collections.Generic.Dictionary<nint, (nint, long)> s_byElement = new System.Collections.Generic.Dictionary<nint, (nint, long)>();

        /// <summary>Puts a native element into a document under an id.</summary>
        public static void Add(void* document, long id, void* element) {
            lock (s_lock) {
                s_byId[((nint)document, id)] = (nint)element;
                s_byElement[(nint)element] = ((nint)document, id);
            }
        }

        /// <summary>The element with this id in the document; null when there is none.</summary>
        public static void* Find(void* document, long id) {
            lock (s_lock) {
                return s_byId.TryGetValue(((nint)document, id), out nint element) ? (void*)element : null;
            }
        }

        /// <summary>The element's id; -1 (invalid) for an element in no document.</summary>
        public static long IdOf(void* element) {
            lock (s_lock) {
                return s_byElement.TryGetValue((nint)element, out (nint, long) entry) ? entry.Item2 : -1L;
            }
        }

        public static void* DocumentOf(void* element) {
            lock (s_lock) {
                return s_byElement.TryGetValue((nint)element, out (nint, long) entry) ? (void*)entry.Item1 : null;
            }
        }
    }
}
