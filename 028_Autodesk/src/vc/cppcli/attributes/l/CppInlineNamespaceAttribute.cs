namespace vc.cppcli.attributes.l {
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string name) {
        }
    }
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AString {
    private long storage;
    [System.Runtime.CompilerServices.SpecialName]

    public static unsafe void Destroy(AString* self) {
        Module1.DestroyAString(self);
    }
}
namespace std {
    /// <summary>
    /// Sixteen bytes are reserved though only eight are named. Destroy hands the pointer to the
    /// native exception_ptr destroy routine.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct exception_ptr {
        private long storage;
        [System.Runtime.CompilerServices.SpecialName]

        public static unsafe void Destroy(exception_ptr* self) {
            Module1.__ExceptionPtrDestroy(self);
        }
    }
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ExceptionOperations {
        /// <summary>
        /// The assign helper has an empty body, so calling it copies nothing.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]

        public static unsafe void Assign(ExceptionOperations* self, ExceptionOperations* other) {}
    }
}
/// <summary>
/// Twenty-four bytes are reserved, with only the first eight named. The native object is released
/// through DestroyFunctionId.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FunctionId {
    private long storage;
    [System.Runtime.CompilerServices.SpecialName]

    public static unsafe void Destroy(FunctionId* self) {
        Module1.DestroyFunctionId(self);
    }
}
namespace Autodesk.Revit.Proxy.DB {
    internal class IElementComparerBridgeCreator : global::InterfaceBridgeCreator {
        /// <summary>
        /// Holds the most recent instance made by create.
        /// </summary>
        private static IElementComparerBridgeCreator s_bridgeCreator;

        /// <summary>
        /// Each call constructs a new creator, which registers itself, and replaces the stored
        /// instance.
        /// </summary>
        public static void create() {
            s_bridgeCreator = new IElementComparerBridgeCreator();
        }
        private IElementComparerBridgeCreator() {
            // Registration happens in the constructor, so an instance exists in the map as soon as
            // create has run.
            global::MapOfBridgeCreators.@add(typeof(IElementComparerBase), this);
        }
        static IElementComparerBridgeCreator() { }
    }
}
