/*
 * Exception type for a C++ module that fails to load. It has the usual message, inner-exception
 * and serialization constructors.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
  [Serializable]
  internal class ModuleLoadException : System.Exception
  {
    /// <summary>
    /// Message text for a second failure that follows the primary one.
    /// </summary>
    public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

    protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    public ModuleLoadException(string message, Exception innerException) : 
        base(message, innerException)
    {
    }

    public ModuleLoadException(string message) : base(message)
    {
    }
  }
}
