using System;
using RuntimeMarshalAttribute = System.Runtime.InteropServices.MarshalAsAttribute;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class FabricationItemFileProxy : IDisposable
	{
		/// <summary>
		/// Used only when m_pOwnedObject is null.
		/// </summary>
		protected readonly Autodesk.Revit.FabricationItemFileWeakRef m_wpRefObject;

		protected unsafe global::FabricationItemFile* m_pOwnedObject;

		/// <summary>
		/// Reports true while an owned object is held, whatever the state of the weak link.
		/// </summary>
		public unsafe bool IsValidObject
		{
			[return: RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool result;
				if (m_pOwnedObject != null)
				{
					result = true;
				}
				else
				{
					result = m_wpRefObject.isValid();
				}
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Prefers the owned pointer, falls back to the weak link, and throws if both yield null.
		/// </summary>
		protected unsafe global::FabricationItemFile* getValidObject()
		{
			global::FabricationItemFile* ptr;
			global::FabricationItemFile* ptr2 = (ptr = m_pOwnedObject);
			if (ptr2 == null)
			{
				ptr = m_wpRefObject.getValidPtr();
			}
			if (ptr == null)
			{
				throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationItemFileProxy.cpp", 162, "Autodesk::Revit::Proxy::DB::FabricationItemFileProxy::getValidObject"), "Cannot access disposed object of type FabricationItemFile.");
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe global::FabricationItemFile* getNativeObjectAsFabricationItemFile()
		{
			return getValidObject();
		}

		protected virtual void Dispose([RuntimeMarshal(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					ReleaseUnmanagedResources(true);
				}
				finally
				{
					((IDisposable)m_wpRefObject).Dispose();
				}
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize((object)this);
			GC.KeepAlive(this);
		}
	}
}
