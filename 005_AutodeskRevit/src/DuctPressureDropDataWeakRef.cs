/*
 * Keeps a non-owning link to a native DuctPressureDropData object, for proxies that only borrow
 * it. assign replaces the current link with one from WeakLink.create. isValid reports
 * WeakLink.isLinked for that link. getValidPtr resolves the link to the native pointer with checks
 * on both sides. Dispose deletes only the link and never the object it points to.
 */
using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit
{
	internal class DuctPressureDropDataWeakRef : IDisposable
	{
    internal unsafe void assign(global::DuctPressureDropData* pObject)
    {
      // The old link is deleted before the new one is created, so reassigning never leaves an
      // earlier link undeleted.
      deleteWeakPointer();
      m_weakPtr = (global::DuctPressureDropDataLink*) WeakLink.create(pObject);
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      bool valid = WeakLink.isLinked(m_weakPtr);
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

		private unsafe DuctPressureDropDataLink* m_weakPtr;

		internal unsafe global::DuctPressureDropData* getValidPtr()
		{
			// The link is checked, then resolved through GetLinkedObject, then the resolved
			// pointer is checked before it is returned.
			global::Module1.validateManagedInstance(m_weakPtr);
			global::DuctPressureDropData* ptr = (global::DuctPressureDropData*)global::Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			// The finally clears the field even if deleteInstance throws, so a later call sees
			// null and skips the delete.
			try
			{
				DuctPressureDropDataLink* ptr = m_weakPtr;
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
