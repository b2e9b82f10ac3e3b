// Stand-in for the host program's proxy links (weak links from a managed proxy to a native object).
namespace NativeHost {
    /// <summary>
    /// A link record is eight bytes holding the address of a shared link block; the block's first eight
    /// bytes hold the target and the next eight its reference count. Freeing the target through
    /// <see cref="Heap"/> clears the block, so every link to it then resolves to null. The C stand-in
    /// library reads links the same way.
    /// </summary>
    public static unsafe class Links {
        private static readonly object s_lock = new object();
        private static readonly System.Collections.Generic.Dictionary<nint, nint> s_blocks = new System.Collections.Generic.Dictionary<nint, nint>();

        /// <summary>Constructs a link in place; a null target yields a link that resolves to nothing.</summary>
        public static void Create(void* link, void* target) {
            long* block = null;
            if (target != null) {
                lock (s_lock) {
                    if (s_blocks.TryGetValue((nint)target, out nint existing)) {
                        block = (long*)existing;
                    } else {
                        block = (long*)System.Runtime.InteropServices.NativeMemory.AllocZeroed(16);
                        block[0] = (long)target;
                        s_blocks.Add((nint)target, (nint)block);
                    }
                    block[1]++;
                }
            }
            *(long**)link = block;
        }

        public static void* Get(void* link) {
            if (link == null) {
                return null;
            }
            long* block = *(long**)link;
            return block == null ? null : (void*)block[0];
        }

        /// <summary>Clears the link; with bit 0 of <paramref name="flags"/> set the record itself is freed too.</summary>
        public static void* Destroy(void* link, uint flags) {
            if (link == null) {
                return null;
            }
            long* block = *(long**)link;
            if (block != null) {
                lock (s_lock) {
                    if (--block[1] == 0) {
                        if (block[0] != 0) {
                            s_blocks.Remove((nint)block[0]);
                        }
                        System.Runtime.InteropServices.NativeMemory.Free(block);
                    }
                }
                *(long**)link = null;
            }
            if ((flags & 1u) != 0) {
                Heap.Delete(link, 8ul);
            }
            return link;
        }

        internal static void Sever(void* target) {
            lock (s_lock) {
                if (s_blocks.Remove((nint)target, out nint block)) {
                    ((long*)block)[0] = 0;
                }
            }
        }
    }
}
