/*
 * Owns a native TextRange that is allocated at construction from a start and length, as an empty
 * range, or as a copy of another proxy's range, and frees it on Dispose. Unlike FormattedTextProxy
 * it has no weak-reference mode, so once released, getValidObject always throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
	internal class TextRangeProxy : IDisposable
	{
		protected unsafe TextRange* m_pOwnedObject;
		
		internal unsafe TextRangeProxy(int start, int length)
		{
			m_pOwnedObject = Module1.NewTextRange(start, length);
			GC.KeepAlive(this);
		}
		
		internal unsafe TextRangeProxy()
		{
			m_pOwnedObject = Module1.NewTextRange();
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// other must still hold its range, because getNativeObjectAsTextRange throws on a released
		/// proxy before anything new is allocated.
		/// </summary>
		internal unsafe TextRangeProxy(TextRangeProxy other)
		{
			m_pOwnedObject = Module1.NewTextRange(other.getNativeObjectAsTextRange());
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Uses the same three-way release as FormattedTextProxy: delete directly when disposing,
		/// otherwise hand to the hospice if an application object exists, or delete only when
		/// native code reports ready. The field is nulled afterwards.
		/// </summary>
		internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			TextRange* ptr = m_pOwnedObject;
			if (ptr != null)
			{
				if (disposing)
				{
					Module1.delete(ptr, 8uL);
				}
				else if (Module1.GetRevitApplication() != null)
				{
					Module1.DiscardTextRange(Module1.GetDiscardedObjectsHospice(Module1.GetRevitApplication()), m_pOwnedObject);
				}
				else if (Module1.IsNativeReady())
				{
					Module1.delete(m_pOwnedObject, 8uL);
				}
				m_pOwnedObject = null;
			}
		}
		
		protected unsafe TextRange* getValidObject()
		{
			TextRange* ptr = m_pOwnedObject;
			if (ptr == null)
			{
				throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Foundation\\TextEngineAPI\\gensrc\\APITextRangeProxy.cpp", 207, "Autodesk::Revit::Proxy::DB::TextRangeProxy::getValidObject"), "Cannot access disposed object of type TextRange.");
			}
			return ptr;
		}
		
		internal unsafe TextRange* getNativeObjectAsTextRange()
		{
			return  getValidObject ( ) ;
		}
		
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseUnmanagedResources(true);
			}
			else
			{
				ReleaseUnmanagedResources(false);
			}
		}
		
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
