/*
 * Wraps native extensible-storage schema and entity pointers as API object proxies. Each
 * constructor hands the address to the base as a long with an ownership flag, and the one-argument
 * forms always borrow. Each typed getter returns the base's validated pointer, cast back to its
 * native type, for use in native calls.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.ExtensibleStorage
{
  /// <summary>
  /// Proxy for a native extensible-storage schema.
  /// </summary>
  internal class SchemaProxy : APIObjectProxy
  {
    internal unsafe SchemaProxy(ESSchema* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe SchemaProxy(ESSchema* pObject) : base((long)pObject, false)
    {
    }

    internal unsafe ESSchema* getNativeObjectAsESSchema()
    {
      return (ESSchema*) getValidObject();
    }
  }

  /// <summary>
  /// Proxy for a native extensible-storage entity.
  /// </summary>
  internal class EntityProxy : APIObjectProxy
  {
    internal unsafe EntityProxy(ESEntity* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe EntityProxy(ESEntity* pObject) : base((long)pObject, false)
    {
    }

    internal unsafe ESEntity* getNativeObjectAsESEntity()
    {
      return (ESEntity*) getValidObject();
    }
  }
}
