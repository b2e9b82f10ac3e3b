#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1587
#pragma warning disable 1712
#pragma warning disable 0114

using System;

using System.Runtime.InteropServices;
using System.Security;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a weak pointer to a native RebarShapeConstraint; it is deleted on either disposal
    /// path.
    /// </summary>
    internal unsafe class RebarShapeConstraintWeakRef : System.IDisposable
    {
        internal unsafe void assign(global::RebarShapeConstraint* pObject)
        {
        	deleteWeakPointer();
        	m_weakPtr = (abk*)WeakLink.create(pObject);
        	GC.KeepAlive(this);
        }

        internal unsafe global::RebarShapeConstraint* getValidPtr()
        {
        	global::RebarShapeConstraint* ptr = (global::RebarShapeConstraint*)WeakLink.validTarget(m_weakPtr);
        	GC.KeepAlive(this);
        	return ptr;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
        	return getValidPtr() != null;
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="RebarShapeConstraintWeakRef"/> is reclaimed by garbage collection.
        /// </summary>
        ~RebarShapeConstraintWeakRef()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        /// <param name="disposing">
        /// True if called manually by the programmer, false if called by garbage collector.
        /// </param>
        protected virtual void Dispose(
            [MarshalAs(UnmanagedType.U1)]
            bool disposing
            )
        {
            // Both branches delete the weak pointer, since it is needed for neither managed nor
            // native cleanup.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #region Implementation helper functions

        /// <summary>
        /// Deletes the weak pointer.
        /// </summary>
        private void deleteWeakPointer()
        {
            // The field is always cleared, even if izj throws, so a second call skips the delete.
            try
            {
                if (m_weakPtr != null)
                    global::Module1.izj(m_weakPtr, 1u);
            }
            finally
            {
                m_weakPtr = (abk*)0;
            }
        }

        #endregion Implementation helper functions

#pragma warning disable 0169,0067,0649

        /// <summary>
        /// Weak pointer to the native object.
        /// </summary>
        private abk* m_weakPtr;
#pragma warning restore
    }
}
