// The weak links' shared halves: link construction and the checked read of the target.
namespace Autodesk.Revit
{
	internal static class WeakLink
	{
		/// <summary>A new link to the object; a null object gives a link to nothing.</summary>
		internal static unsafe void* create(void* pObject)
		{
			void* ptr = global::Module1.@new(8uL);
			global::Module1.CreateProxyLink((global::ProxyLink*)ptr, pObject != null ? global::Module1.ToReferenceable((global::ReferenceableClass*)pObject) : null);
			return ptr;
		}

		/// <summary>The link's target, after both the link and the target are checked.</summary>
		internal static unsafe void* validTarget(void* weakPtr)
		{
			global::Module1.validateManagedInstance(weakPtr);
			void* ptr = global::Module1.lrf((global::ProxyLink*)weakPtr);
			global::Module1.validateNativeInstance(ptr);
			return ptr;
		}
	}
}
