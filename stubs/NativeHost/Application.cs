// Stand-in for the host program's application accessor, the discarded-objects hospice and the runtime flag.
namespace NativeHost {
    /// <summary>No host application runs here: the accessor answers none, so there is no hospice.</summary>
    public static unsafe class Application {
        public static void* Current() {
            return null;
        }
    }

    /// <summary>
    /// The hospice takes native objects a finalizer may not free on its own thread; the host empties it
    /// on its main thread. It exists only through an application.
    /// </summary>
    public static unsafe class Hospice {
        private static readonly System.Collections.Concurrent.ConcurrentQueue<nint> s_discarded = new System.Collections.Concurrent.ConcurrentQueue<nint>();

        public static void* Of(void* application) {
            return null;
        }

        public static void Admit(void* hospice, void* discarded) {
            s_discarded.Enqueue((nint)discarded);
        }
    }

    public static class Runtime {
        /// <summary>Whether a finalizer may free native memory itself: not once shutdown has begun.</summary>
        public static bool MayFreeOnFinalizer() {
            return !System.Environment.HasShutdownStarted;
        }
    }
}
