using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Base of the MEP system proxies; the native system is an element.
  /// </summary>
  internal class MEPSystemProxy : ElementProxy
  {
    internal unsafe MEPSystemProxy(Element* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)pObject, owned)
    {
    }

    internal unsafe MEPSystemProxy(Element* pObject) : base((Element*)pObject)
    {
    }
  }

  /// <summary>
  /// Base of the MEP system type proxies; the native system type is an element type.
  /// </summary>
  internal class MEPSystemTypeProxy : ElementTypeProxy
  {
    internal unsafe MEPSystemTypeProxy(ElementType* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((ElementType*)pObject, owned)
    {
    }

    internal unsafe MEPSystemTypeProxy(ElementType* pObject) : base((ElementType*)pObject)
    {
    }
  }

  /// <summary>
  /// Proxy for a native connector.
  /// </summary>
  internal class ConnectorProxy : APIObjectProxy
  {
    internal unsafe ConnectorProxy(Connector* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe ConnectorProxy(Connector* pObject) : base((long)pObject, false)
    {
    }

    internal unsafe Connector* getNativeObjectAsConnector()
    {
      return (Connector*) getValidObject();
    }
  }

  /// <summary>
  /// Proxy for a native connector manager.
  /// </summary>
  internal class ConnectorManagerProxy : APIObjectProxy
  {
    internal unsafe ConnectorManagerProxy(ConnectorManager* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe ConnectorManagerProxy(ConnectorManager* pObject) : base((long)pObject, false)
    {
    }
  }

  /// <summary>
  /// Proxy for the native data of one table section.
  /// </summary>
  internal class TableSectionDataProxy : APIObjectProxy
  {
    internal unsafe TableSectionDataProxy(TableSectionData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe TableSectionDataProxy(TableSectionData* pObject) : base((long)pObject, false)
    {
    }
  }
}
