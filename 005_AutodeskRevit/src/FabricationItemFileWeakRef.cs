/*
 * Holds a borrowed, non-owning link to a native FabricationItemFile. assign swaps in a fresh link
 * from WeakLink.create. isValid asks WeakLink whether that link is still linked. getValidPtr turns
 * the link back into a native pointer, checking both the link and the result. Disposal removes the
 * link itself and leaves the linked object alone.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit
{
	internal class FabricationItemFileWeakRef : IDisposable
	{
    internal unsafe void assign(global::FabricationItemFile* pObject)
    {
      // Deleting the current link first means a second assign does not strand the previous link.
      deleteWeakPointer();
      m_weakPtr = (global::FabricationItemFileLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

		private unsafe FabricationItemFileLink* m_weakPtr;

		internal unsafe global::FabricationItemFile* getValidPtr()
		{
			// The link is validated first, then resolved, then the resolved native pointer is
			// validated before callers get it.
			global::Module1.validateManagedInstance(m_weakPtr);
			global::FabricationItemFile* ptr = (global::FabricationItemFile*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			// The field is nulled in the finally, so a throwing deleteInstance still leaves no
			// link to delete twice.
			try
			{
				FabricationItemFileLink* ptr = m_weakPtr;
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
