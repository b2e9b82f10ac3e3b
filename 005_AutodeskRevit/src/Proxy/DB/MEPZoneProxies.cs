using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  /// <summary>
  /// Base of the zone domain data proxies.
  /// </summary>
  internal class GenericZoneDomainDataProxy : APIObjectProxy
  {
    internal unsafe GenericZoneDomainDataProxy(void* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe GenericZoneDomainDataProxy(void* pObject) : base((long)pObject, false)
    {
    }
  }
}

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
  /// <summary>
  /// Base of the zone element domain data proxies.
  /// </summary>
  internal class ZoneElementDomainDataProxy : APIObjectProxy
  {
    internal unsafe ZoneElementDomainDataProxy(void* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe ZoneElementDomainDataProxy(void* pObject) : base((long)pObject, false)
    {
    }
  }

  /// <summary>
  /// Proxy for a zone equipment element.
  /// </summary>
  internal class ZoneEquipmentProxy : ElementProxy
  {
    internal unsafe ZoneEquipmentProxy(ZoneEquipment* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)pObject, owned)
    {
    }

    internal unsafe ZoneEquipmentProxy(ZoneEquipment* pObject) : base((Element*)pObject)
    {
    }
  }

  /// <summary>
  /// Proxy for the native data of a zone equipment.
  /// </summary>
  internal class ZoneEquipmentDataProxy : APIObjectProxy
  {
    internal unsafe ZoneEquipmentDataProxy(ZoneEquipmentData* pObject, [MarshalAs(UnmanagedType.U1)] bool owned) : base((long)pObject, owned)
    {
    }

    internal unsafe ZoneEquipmentDataProxy(ZoneEquipmentData* pObject) : base((long)pObject, false)
    {
    }
  }
}
