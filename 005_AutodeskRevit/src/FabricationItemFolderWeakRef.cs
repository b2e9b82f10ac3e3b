/*
 * Tracks a native FabricationItemFolder through a non-owning link, for proxies that do not own the
 * folder. assign deletes any old link and stores a new one from WeakLink.create. isValid returns
 * what WeakLink.isLinked says about it. getValidPtr resolves it to the native pointer after
 * checks. Disposing removes the link but not the linked folder.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit
{
	internal class FabricationItemFolderWeakRef : IDisposable
	{
    internal unsafe void assign(global::FabricationItemFolder* pObject)
    {
      // The previous link goes first, so calling assign again does not leave the old link behind.
      deleteWeakPointer();
      m_weakPtr = (global::FabricationItemFolderLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

		private unsafe FabricationItemFolderLink* m_weakPtr;

		internal unsafe global::FabricationItemFolder* getValidPtr()
		{
			// Two checks bracket the lookup: one on the link before GetLinkedObject and one on the
			// native pointer it yields.
			global::Module1.validateManagedInstance(m_weakPtr);
			global::FabricationItemFolder* ptr = (global::FabricationItemFolder*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			// Because the finally always resets the field, an exception from deleteInstance cannot
			// cause the same link to be deleted again later.
			try
			{
				FabricationItemFolderLink* ptr = m_weakPtr;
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
