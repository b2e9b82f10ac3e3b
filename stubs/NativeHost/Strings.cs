// Stand-in for the host program's native string (AString): eight bytes holding a NUL-terminated UTF-16 buffer.
namespace NativeHost {
    public static unsafe class Strings {
        public static void Assign(void* text, string value) {
            Destroy(text);
            if (value == null) {
                return;
            }
            char* chars = (char*)Heap.New((ulong)(value.Length + 1) * 2ul);
            for (int i = 0; i < value.Length; i++) {
                chars[i] = value[i];
            }
            *(char**)text = chars;
        }

        /// <summary>The characters of the string; an empty string when nothing was assigned.</summary>
        public static char* Chars(void* text) {
            char* chars = *(char**)text;
            return chars != null ? chars : (char*)s_empty;
        }

        public static void Destroy(void* text) {
            char* chars = *(char**)text;
            if (chars != null) {
                Heap.Delete(chars);
                *(char**)text = null;
            }
        }

        private static readonly nint s_empty = (nint)System.Runtime.InteropServices.NativeMemory.AllocZeroed(2);
    }
}
