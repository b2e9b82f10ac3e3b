// Stand-in for the host program's document and face queries that the proxy core makes.
namespace NativeHost {
    /// <summary>A native document block's first byte tells whether it is a family document (zeroed: a project).</summary>
    public static unsafe class Documents {
        public static bool IsFamilyDocument(void* document) {
            return *(byte*)document != 0;
        }
    }

    /// <summary>A native face block's first word is its reference (a pick); null when references were not computed.</summary>
    public static unsafe class Faces {
        public static void* Reference(void* face) {
            return *(void**)face;
        }
    }
}
