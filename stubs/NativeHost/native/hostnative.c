/* Stand-in for the host program's native library: exports for the first commit's extern declarations that a
   job reaches. memmove needs no export: binding looks it up through this library's dependency on libc.
   Layouts match stubs/NativeHost (Links.cs, Strings.cs). Add an export as: a plain C function under the
   declared extern name, with a one-line comment naming the part and what it stands in for. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static const uint16_t empty_chars[1] = { 0 };

/* The heap's free: NativeHost registers its own at start (Heap.cs), so a block freed here is remembered and
   the proxy links to it are cut. */
static void (*host_free)(void *) = free;
/* NativeHost: registers the heap's free (RegisterHostFree) */ void RegisterHostFree(void (*free_block)(void *)) { host_free = free_block; }

/* A proxy link is eight bytes holding the address of a link block whose first field is the target. */
static void *link_target(void *link) {
    void **block;
    if (link == NULL) return NULL;
    block = *(void ***)link;
    return block != NULL ? block[0] : NULL;
}

/* A native string is eight bytes holding a NUL-terminated UTF-16 buffer. */
static const uint16_t *string_chars(void *text) {
    const uint16_t *chars = text != NULL ? *(const uint16_t **)text : NULL;
    return chars != NULL ? chars : empty_chars;
}

/* 003: proxy link target (giq) */ void *giq(void *link) { return link_target(link); }
/* 003: native string characters (guh) */ const uint16_t *guh(void *text) { return string_chars(text); }
/* 003: free (guo) */ void guo(void *memory) { host_free(memory); }
/* 005: sized native delete (delete); the one-argument declaration shares it and leaves the size unread */ void delete(void *memory, uint64_t size) { host_free(memory); }
/* 004: iterator destructor (DestroyComponentRepeaterIterator); the iterator owns nothing, its 32 bytes are cleared */ void DestroyComponentRepeaterIterator(void *iterator) { memset(iterator, 0, 32); }
/* 005: native string characters (GetAStringChars) */ const uint16_t *GetAStringChars(void *text) { return string_chars(text); }
/* 007: native string characters (ReadNativeString) */ const uint16_t *ReadNativeString(void *text) { return string_chars(text); }
