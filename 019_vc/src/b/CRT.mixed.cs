/*
 * Supplies the exception types and the shutdown hook used around module loading.
 * ModuleUninitializer is a singleton stack of EventHandler callbacks: callers register through
 * AddHandler, and when the domain unloads or the process exits, the callbacks run newest first
 * under one shared lock, since enumerating a Stack is last-in-first-out.
 * ModuleLoadExceptionHandlerException carries a second, nested exception alongside InnerException
 * and keeps it through both serialization and ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace b
{
    [Serializable]
    internal class Exception : System.Exception
    {
        protected unsafe Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public unsafe Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public unsafe Exception(string message)
            : base(message)
        {
        }
    }

    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected unsafe ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public unsafe ModuleLoadException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public unsafe ModuleLoadException(string message)
            : base(message)
        {
        }
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// ToString fills the placeholders in order: {0} is the runtime type, {1} the message, {2}
        /// the inner exception text and {3} the nested exception text. A missing exception leaves
        /// its section empty.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

        private System.Exception m_nestedException;

        /// <summary>
        /// Reads back the NestedException entry that GetObjectData writes, so the key and type in
        /// both methods must match.
        /// </summary>
        protected unsafe ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string name;
            Type type = typeof(System.Exception);
            name = "NestedException";
            this.NestedException = (System.Exception)info.GetValue(name, type);
            GC.KeepAlive(this);
        }

        public unsafe ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            this.NestedException = nestedException;
        }

        public unsafe System.Exception NestedException
        {
            get
            {
                return this.m_nestedException;
            }
            set
            {
                this.m_nestedException = value;
            }
        }

        /// <summary>
        /// For example, with message "load failed", an inner exception and no nested one, the
        /// output shows the type and message, then the inner text between the primary markers, then
        /// an empty nested section.
        /// </summary>
        public unsafe override string ToString()
        {
            string innerExceptionString = InnerException != null ? InnerException.ToString() : string.Empty;
            string nestedExceptionString = NestedException != null ? NestedException.ToString() : string.Empty;
            string retval = string.Format(formatString, GetType(), Message ?? string.Empty, innerExceptionString, nestedExceptionString);
            GC.KeepAlive(this);
            return retval;
        }

        /// <summary>
        /// Appends the nested exception after the base data, under the key the serialization
        /// constructor reads.
        /// </summary>
        [SecurityCritical]
        public unsafe override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            System.Exception nestedException;
            base.GetObjectData(info, context);
            Type type = typeof(System.Exception);
            nestedException = NestedException;
            info.AddValue("NestedException", (object)nestedException, type);
            GC.KeepAlive(this);
        }
    }

    internal class ModuleUninitializer : Stack
    {
        /// <summary>
        /// Shared by AddHandler and SingletonDomainUnload so that no handler is pushed while the
        /// stack is being enumerated.
        /// </summary>
        private static unsafe object @lock;

        internal static unsafe ModuleUninitializer _ModuleUninitializer;

        /// <summary>
        /// PrepareDelegate prepares the handler ahead of time so it can run during shutdown.
        /// lockTaken makes Monitor.Exit run only if Enter actually acquired the lock.
        /// </summary>
        [SecuritySafeCritical]
        internal unsafe void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                global::System.Threading.Monitor.Enter(@lock, ref lockTaken);
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(@lock);
                }
            }
        }

        /// <summary>
        /// The lock must exist before the instance is built, because the constructor subscribes
        /// SingletonDomainUnload, which takes that lock.
        /// </summary>
        [SecurityCritical]
        static unsafe ModuleUninitializer()
        {
            b.ModuleUninitializer.@lock = new object();
            b.ModuleUninitializer._ModuleUninitializer = new b.ModuleUninitializer();
        }

        /// <summary>
        /// One delegate is subscribed to both DomainUnload and ProcessExit, so if both events fire,
        /// every registered handler runs once per event.
        /// </summary>
        [SecuritySafeCritical]
        private unsafe ModuleUninitializer()
        {
            EventHandler processExit = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += processExit;
            AppDomain.CurrentDomain.ProcessExit += processExit;
        }

        /// <summary>
        /// Handlers run while the lock is held. An exception from one handler skips the remaining
        /// handlers and propagates after the lock is released.
        /// </summary>
        [PrePrepareMethod]
        [SecurityCritical]
        private unsafe void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(@lock, ref lockTaken);
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }
    }

    [Serializable]
    internal class OpenMPWithMultipleAppdomainsException : System.Exception
    {
        protected unsafe OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public unsafe OpenMPWithMultipleAppdomainsException()
        {
        }
    }
}
