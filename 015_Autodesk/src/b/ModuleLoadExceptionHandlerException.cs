/*
 * Carries two failures at once: the primary one as InnerException and a later one as
 * NestedException. ToString prints both in marked sections. The nested exception survives
 * serialization under the NestedException key.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace b
{
  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // Reads the key that GetObjectData writes, so the names on both sides must match for
      // round-tripping.
      NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
      GC.KeepAlive(this);
    }

    public ModuleLoadExceptionHandlerException(string message, 
        Exception innerException, Exception nestedException) : 
        base(message, innerException)
    {
      NestedException = nestedException;
    }

    private Exception _NestedException;
    public Exception NestedException
    {
      get
      {
        return _NestedException;
      }
      set
      {
        _NestedException = value;
      }
    }

    private const string formatString =
        "\n" +
        "{0}: {1}\n" +
        "--- Start of primary exception ---\n" +
        "{2}\n" +
        "--- End of primary exception ---\n" +
        "\n" +
        "--- Start of nested exception ---\n" +
        "{3}\n" +
        "--- End of nested exception ---\n";

    public override string ToString()
    {
      string primaryExceptionString = InnerException != null ? 
          InnerException.ToString() : string.Empty;
      string nestedExceptionString = NestedException != null ?
          NestedException.ToString() : string.Empty;
      // Fills {0} with the runtime type, {1} with Message, {2} with the inner text and {3} with
      // the nested text. A missing exception becomes an empty string. For example, with no nested
      // exception, that section holds only its start and end markers around a blank line.
      string retVal = string.Format(formatString, new object[]
      {
          GetType(),
          Message != null ? Message : string.Empty,
          primaryExceptionString != null ? 
              primaryExceptionString : string.Empty,
          nestedExceptionString != null ? 
              nestedExceptionString : string.Empty
      });
      GC.KeepAlive(this);
      return retVal;
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("NestedException", NestedException, typeof(Exception));
      GC.KeepAlive(this);
    }
  }
}
