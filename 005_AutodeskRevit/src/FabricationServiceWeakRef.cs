/*
 * Keeps a weak, non-owning link to a native FabricationService. assign replaces any existing link
 * with one made by WeakLink.create. isValid passes on WeakLink.isLinked for the stored link.
 * getValidPtr resolves the link to the native pointer, validating before and after. Dispose
 * deletes the link only, so the service object itself is never freed here.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit
{
	internal class FabricationServiceWeakRef : IDisposable
	{
    internal unsafe void assign(global::FabricationService* pObject)
    {
      // The current link is removed before a new one is stored, so repeated assign calls do not
      // pile up links.
      deleteWeakPointer();
      m_weakPtr = (global::FabricationServiceLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

		private unsafe FabricationServiceLink* m_weakPtr;

		internal unsafe global::FabricationService* getValidPtr()
		{
			// The link is validated, looked up through GetLinkedObject, and the looked-up pointer
			// is validated as well before it is returned.
			global::Module1.validateManagedInstance(m_weakPtr);
			global::FabricationService* ptr = (global::FabricationService*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			// The finally resets the field whether or not deleteInstance succeeds, so the link can
			// be deleted at most once.
			try
			{
				FabricationServiceLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* ptr2 = global::Module1.deleteInstance(ptr, 1u);
				}
			}
			finally
			{
				m_weakPtr = null;
			}
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				deleteWeakPointer();
				return;
			}
			deleteWeakPointer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive(this);
		}
	}
}
