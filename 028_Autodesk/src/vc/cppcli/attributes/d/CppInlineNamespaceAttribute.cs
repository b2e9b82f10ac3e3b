/*
 * Declares assembly-level marker attributes, one CppInlineNamespaceAttribute per namespace (d, i,
 * o). Each accepts a name string and keeps no state. The file also declares two serializable
 * exception types in namespace b that only pass their messages, inner exceptions or serialization
 * data to System.Exception.
 */
namespace vc.cppcli.attributes.d {
    /// <summary>
    /// AllowMultiple lets one assembly carry several of these markers. The name argument is
    /// accepted and discarded.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string name) {
        }
    }
}
namespace vc.cppcli.attributes.i {
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string name) {
        }
    }
}
namespace vc.cppcli.attributes.o {
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : System.Attribute {
        public CppInlineNamespaceAttribute(string name) {
        }
    }
}
namespace b {
    /// <summary>
    /// This type shares the name Exception with System.Exception, so code inside namespace b refers
    /// to this type, not System.Exception, when it writes Exception unqualified.
    /// </summary>
    [System.Serializable]
    internal class Exception : System.Exception {
        /// <summary>
        /// The protected serialization constructor lets the [Serializable] exception be rebuilt
        /// from SerializationInfo.
        /// </summary>
        protected Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public Exception(string message, System.Exception innerException) : base(message, innerException) { }

        public Exception(string message) : base(message) { }
    }
    [System.Serializable]
    internal class ModuleLoadException : System.Exception {
        /// <summary>
        /// Fixed message text kept as a public constant. Its trailing newline lets text appended
        /// after it start on a new line.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }

        public ModuleLoadException(string message) : base(message) { }
    }
}
