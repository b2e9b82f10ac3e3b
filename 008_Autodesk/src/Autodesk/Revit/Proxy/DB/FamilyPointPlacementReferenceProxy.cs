/*
 * Wraps a native placement reference together with a document-access pointer. Name copies the
 * native name into a new managed string, and ReleaseUnmanagedResources destroys and frees the
 * reference but only forgets the access pointer.
 */
using System;

namespace Autodesk.Revit.Proxy.DB
{
	internal class FamilyPointPlacementReferenceProxy : APIObjectProxy
	{
		private unsafe FamilyPointPlacementReference* m_pData;

		private unsafe ControlledDocAccess* m_pCDA;

		public unsafe string Name
		{
			get
			{
				string result = new string(Module1.GetStringBuffer(Module1.GetPlacementReferenceName(m_pData)));
				GC.KeepAlive(this);
				return result;
			}
		}

		internal unsafe FamilyPointPlacementReferenceProxy(FamilyPointPlacementReference* pData, ControlledDocAccess* pCDA)
			: base(0L, true)
		{
			m_pData = pData;
			m_pCDA = pCDA;
		}

		public override unsafe void ReleaseUnmanagedResources()
		{
			FamilyPointPlacementReference* deleting = m_pData;
			if (deleting != default(FamilyPointPlacementReference*))
			{
				deleting = m_pData;
				Module1.DestroyPlacementReference(deleting);
				Module1.delete((void*)deleting, 168ul);
				// Nulling it makes a second release skip the free.
				m_pData = default(FamilyPointPlacementReference*);
			}
			m_pCDA = default(ControlledDocAccess*);
			base.ReleaseUnmanagedResources();
		}

		internal unsafe ControlledDocAccess* getCDA()
		{
			// Returns null once ReleaseUnmanagedResources has run.
			return m_pCDA;
		}
	}
}
