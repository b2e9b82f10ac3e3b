using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit
{
	/// <summary>
	/// Non-owning link to a native item folder; disposing deletes the link, not the folder.
	/// </summary>
	internal class FabricationItemFolderWeakRef : IDisposable
	{
    internal unsafe void assign(global::FabricationItemFolder* pObject)
    {
      deleteWeakPointer();
      global::FabricationItemFolderLink* pwkPtr = (global::FabricationItemFolderLink*) global::Module1.@new(8UL);
      global::Module1.initializeProxyLink((global::ProxyLink*) pwkPtr, (global::ReferenceableClass*) pObject);
      m_weakPtr = pwkPtr;
      global::System.GC.KeepAlive((object) this);
    }

    internal unsafe bool isValid()
    {
      // A link whose target has been freed resolves to null.
      bool valid = global::Module1.getUnmanagedObjectPointer((global::ProxyLink*) m_weakPtr) != null;
      global::System.GC.KeepAlive((object) this);
      return valid;
    }

		private unsafe FabricationItemFolderLink* m_weakPtr;

		internal unsafe global::FabricationItemFolder* getValidPtr()
		{
			// Each step is validated so a stale link fails before the pointer is used.
			global::Module1.validateManagedInstance(m_weakPtr);
			global::FabricationItemFolder* ptr = (global::FabricationItemFolder*)global::Module1.smv((global::ProxyLink*)m_weakPtr);
			global::Module1.validateNativeInstance(ptr);
			GC.KeepAlive(this);
			return ptr;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				FabricationItemFolderLink* ptr = m_weakPtr;
				if (ptr != null)
				{
					void* ptr2 = global::Module1.onj(ptr, 1u);
				}
			}
			finally
			{
				// Cleared in finally to keep the deletion from happening twice.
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
