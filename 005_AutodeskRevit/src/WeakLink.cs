// The weak links' shared halves: link construction, the link check and the checked read of the target.
namespace Autodesk.Revit
{
  internal static class WeakLink
  {
    /// <summary>A new 8-byte link to the object.</summary>
    internal static unsafe void* create(void* pObject)
    {
      void* pwkPtr = global::Module1.@new(8UL);
      global::Module1.initializeProxyLink((global::ProxyLink*) pwkPtr, (global::ReferenceableClass*) pObject);
      return pwkPtr;
    }

    /// <summary>Whether the link still reaches its target: a link whose target has been freed resolves to null.</summary>
    internal static unsafe bool isLinked(void* weakPtr)
    {
      return global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) weakPtr) != null;
    }

    /// <summary>The link's target, after both the link and the target are checked.</summary>
    internal static unsafe void* validTarget(void* weakPtr)
    {
      global::Module1.validateManagedInstance(weakPtr);
      void* pObject = global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) weakPtr);
      global::Module1.validateNativeInstance(pObject);
      return pObject;
    }
  }
}
