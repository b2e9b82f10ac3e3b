/*
 * Supplies exception types for module loading and a process-wide stack of cleanup handlers.
 * ModuleUninitializer is a singleton Stack built by its static constructor. AddHandler pushes
 * delegates under a shared lock, and its instance handler, hooked to DomainUnload and ProcessExit,
 * invokes them under the same lock. ModuleLoadExceptionHandlerException carries a second, nested
 * exception beside the inner one, serializes it and prints both.
 */
using System;
using System.Collections;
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
    /// <summary>
    /// This serialization constructor lets the [Serializable] type be rebuilt from stored data.
    /// </summary>
    protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public Exception(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    public Exception(string message) : base(message)
    {
    }
  }

  [Serializable]
  internal class ModuleLoadException : System.Exception
  {
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to " + "fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
    {
    }

    public ModuleLoadException(string message) : base(message)
    {
    }
  }

  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    /// <summary>
    /// ToString uses an identical literal: {0} takes the type, {1} the message, {2} the inner
    /// exception text and {3} the nested exception text.
    /// </summary>
    private const string formatString = "\n{0}: {1}\n" + "--- Start of primary exception ---\n" + "{2}\n" + "--- End of primary exception ---\n\n" + "--- Start of nested exception ---\n" + "{3}\n" + "--- End of nested exception ---\n";

    private System.Exception m_NestedException;

    /// <summary>
    /// Reads the nested exception under the same key that GetObjectData writes; the two names must
    /// stay equal for a round trip to work.
    /// </summary>
    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      Type type = typeof (System.Exception);
      string name = "NestedException";
      System.Exception exceptionProxy = (System.Exception) info.GetValue(name, type);
      this.NestedException = exceptionProxy;
      GC.KeepAlive(this);
    }

    public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
    {
      this.NestedException = nestedException;
    }

    public System.Exception NestedException
    {
      get
      {
        return this.m_NestedException;
      }
      set
      {
        this.m_NestedException = value;
      }
    }

    /// <summary>
    /// Each null piece becomes an empty string, so an exception with no nested one still prints
    /// both marker pairs, with only an empty line in the nested section.
    /// </summary>
    public override string ToString()
    {
      object[] args = new object[4];
      string empty;
      if ((object) this.InnerException != null)
        empty = this.InnerException.ToString();
      else
        empty = string.Empty;
      
      string res;
      if ((object) this.NestedException != null)
        res = this.NestedException.ToString();
      else
        res = string.Empty;
      
      Type type = this.GetType();
      args[0] = type;
      string text = this.Message;
      string str;
      if ((object) text != null)
        str = text;
      else
        str = string.Empty;
     
      args[1] = str;
      string str2;
      if (empty != null)
        str2 = empty;
      else
        str2 = string.Empty;
     
      args[2] = str2;
      string str3;
      if (res != null)
        str3 = res;
      else
        str3 = string.Empty;
     
      args[3] = str3;
      string result = string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", args);
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Base state goes in first, then the nested exception, typed as System.Exception.
    /// </summary>
    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      Type type = typeof (System.Exception);
      System.Exception nestedException = this.NestedException;
      info.AddValue("NestedException", nestedException, type);
      GC.KeepAlive(this);
    }
  }

  internal class ModuleUninitializer : Stack
  {
    /// <summary>
    /// One lock object is shared by AddHandler and SingletonDomainUnload, so registration and
    /// invocation never overlap.
    /// </summary>
    private static object @lock;

    /// <summary>
    /// Set only by the static constructor; the constructor is private, so no other code creates
    /// further instances.
    /// </summary>
    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      // lockTaken lets the finally block release the monitor only if Enter actually acquired it.
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
        // Prepares the handler in advance so it can later run inside the constrained unload path.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(ModuleUninitializer.@lock);
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      ModuleUninitializer.@lock = new object();
      ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      // The same delegate serves both events, so either one triggers the handler stack.
      EventHandler value = SingletonDomainUnload;
      AppDomain.CurrentDomain.DomainUnload += value;
      AppDomain.CurrentDomain.ProcessExit += value;
    }

    [PrePrepareMethod]
    [SecurityCritical]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
        // Enumerating a Stack yields the newest entry first, so handlers run in reverse order of
        // registration: push A then B, and B runs before A. Entries are not popped.
        IEnumerator enumerator = GetEnumerator();
        try
        {
          while (enumerator.MoveNext())
          {
            // A handler that throws ends the loop and later handlers are skipped, but the finally
            // blocks still release the lock.
            object obj = enumerator.Current;
            ((EventHandler) obj).Invoke(source, arguments);
          }
        }
        finally
        {
          IDisposable disposable = enumerator as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(ModuleUninitializer.@lock);
        }
      }
    }
  }

  [Serializable]
  internal class OpenMPWithMultipleAppdomainsException : System.Exception
  {
    protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// There is only a parameterless constructor here, so the base supplies the default message.
    /// </summary>
    public OpenMPWithMultipleAppdomainsException()
    {
    }
  }
}
