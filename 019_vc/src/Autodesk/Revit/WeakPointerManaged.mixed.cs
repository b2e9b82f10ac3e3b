/*
 * Holds at most one native WeakProxyLink aimed at a FormattedText, so a proxy can check whether
 * the referenced object still exists without owning it. assign allocates and targets a fresh link,
 * getValidPtr and isValid read the target back, and deleteWeakPointer destroys the link. Both
 * assign and Dispose go through deleteWeakPointer, so retargeting destroys the previous link
 * before storing a new one.
 */
using Autodesk.Revit;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class WeakPointerHandle : IDisposable
    {
        private unsafe WeakProxyLink* m_weakPtr;

        internal unsafe WeakPointerHandle()
        {
            this.m_weakPtr = null;
        }

        /// <summary>
        /// If allocation returns null, the handle is left null rather than throwing. flag stays
        /// false only when AsReferenceableClass or SetProxyTarget throws, and then the finally
        /// block frees the new block before the exception propagates.
        /// </summary>
        internal unsafe void assign(FormattedText* pObject)
        {
            deleteWeakPointer();
            WeakProxyLink* ptr = (WeakProxyLink*)Module1.AllocNativeMemory(8uL);
            bool flag = false;
            WeakProxyLink* ptr2;
            try
            {
                if (ptr != null)
                {
                    ReferenceableClass* pReferenceable;
                    if (pObject != null)
                    {
                        pReferenceable = Module1.AsReferenceableClass((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        pReferenceable = null;
                    }
                    Module1.SetProxyTarget((ProxyLink*)ptr, pReferenceable);
                    ptr2 = ptr;
                }
                else
                {
                    ptr2 = null;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Module1.delete(ptr, 8uL);
                }
            }
            this.m_weakPtr = ptr2;
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the link's current target after validateManagedInstance and
        /// validateNativeInstance. A null result here is what makes
        /// FormattedTextProxy.getValidObject throw.
        /// </summary>
        internal unsafe FormattedText* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            FormattedText* ptr = (FormattedText*)Module1.GetProxyTarget((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            bool valid = Module1.GetProxyTarget((ProxyLink*)this.m_weakPtr) != null;
            GC.KeepAlive(this);
            return valid;
        }

        /// <summary>
        /// The finally block clears the field even if destroying the link throws, so a later call
        /// cannot destroy the same link twice.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                WeakProxyLink* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    Module1.DestroyWeakProxyLink(m_weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
