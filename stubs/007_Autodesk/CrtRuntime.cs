// Stand-in for the C++/CLI runtime support (namespace b) that the part's module start-up code names.
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace b
{
    internal enum Progress
    {
        NotStarted,
        Started,
        Finished
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException { get; }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }
    }

    /// <summary>Handlers run last-registered first when the process exits.</summary>
    internal class ModuleUninitializer : Stack
    {
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private ModuleUninitializer()
        {
            // This stub runs the handlers only on process exit, whereas the C++/CLI runtime's
            // uninitializer also runs them when the application domain unloads.
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                while (Count > 0)
                    ((EventHandler)Pop())(sender, e);
            };
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (this)
                Push(handler);
        }
    }
}
