/*
 * Collects cleanup handlers in a stack and runs them when the app domain unloads or the process
 * exits. The static constructor creates the lock first and then the single instance. That
 * instance's constructor subscribes one delegate to both events. AddHandler pushes handlers while
 * holding the same lock that the unload walk takes.
 */
using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading;

namespace b
{
  internal class ModuleUninitializer : Stack
  {
    internal static ModuleUninitializer _ModuleUninitializer;
    private static object @lock;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the delegate ahead of time so it can run later during shutdown.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(@lock);
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      @lock = new object();
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [PrePrepareMethod]
    [SecurityCritical]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      try
      {
        Monitor.Enter(@lock, ref lockTaken);
        // Stack enumeration runs the newest handler first. Nothing is popped, so each event that
        // fires walks the whole set.
        foreach (EventHandler handler in this)
        {
          handler(source, arguments);
        }
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(@lock);
      }
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler handler = (s, a) => SingletonDomainUnload(s, a);
      AppDomain.CurrentDomain.DomainUnload += handler;
      AppDomain.CurrentDomain.ProcessExit += handler;
    }
  }
}
