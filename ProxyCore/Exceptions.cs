namespace Autodesk.Revit.Proxy.Exceptions {
    /// <summary>
    /// Names the native function that raised an error: source file, line and qualified function name.
    /// </summary>
    internal class FunctionIdProxy {
        internal FunctionIdProxy(string file, int line, string function) {
            File = file;
            Line = line;
            Function = function;
        }

        internal string File { get; }
        internal int Line { get; }
        internal string Function { get; }

        public override string ToString() {
            return Function + " (" + File + ":" + Line + ")";
        }
    }

    /// <summary>
    /// Base of the exception proxies: a plain exception that carries the function id it came from.
    /// </summary>
    internal class ApplicationExceptionProxy : System.Exception {
        internal ApplicationExceptionProxy(FunctionIdProxy functionId, string message) : base(message) {
            FunctionId = functionId;
        }

        internal FunctionIdProxy FunctionId { get; }
    }

    internal class ArgumentExceptionProxy : ApplicationExceptionProxy {
        internal ArgumentExceptionProxy(FunctionIdProxy functionId, string message) : base(functionId, message) { }
        internal ArgumentExceptionProxy(FunctionIdProxy functionId, string message, string paramName) : base(functionId, message) {
            ParamName = paramName;
        }

        internal string ParamName { get; }
    }

    internal class ArgumentNullExceptionProxy : ArgumentExceptionProxy {
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string paramName) : base(functionId, "Value cannot be null. Parameter name: " + paramName, paramName) { }
        internal ArgumentNullExceptionProxy(FunctionIdProxy functionId, string paramName, string message) : base(functionId, message, paramName) { }
    }

    internal class InvalidOperationExceptionProxy : ApplicationExceptionProxy {
        internal InvalidOperationExceptionProxy(FunctionIdProxy functionId, string message) : base(functionId, message) { }
    }

    /// <summary>Thrown when a proxy is used after its native object was released or went away.</summary>
    internal class InvalidObjectExceptionProxy : InvalidOperationExceptionProxy {
        internal InvalidObjectExceptionProxy(FunctionIdProxy functionId, string message) : base(functionId, message) { }
    }

    internal class InternalExceptionProxy : ApplicationExceptionProxy {
        internal InternalExceptionProxy(FunctionIdProxy functionId, string message) : base(functionId, message) { }
    }
}
