/*
 * Holds a handle to a weak link to a native TranslationUtility. getValidPtr resolves the link to
 * the object's current pointer, and isValid tests that pointer for null. deleteWeakPointer
 * destroys the link and clears the handle, and each disposal method shown ends there.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  internal class TranslationUtilityWeakRef : IDisposable
  {
    private unsafe TranslationUtilityLinkHandle* m_weakPtr;

    private void DestroyInstance()
    {
      this.deleteWeakPointer();
    }

    private void FinalizeInstance()
    {
      this.deleteWeakPointer();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
        return getValidPtr() != null;
    }

    internal unsafe TranslationUtility* getValidPtr()
    {
      Module1.validateManagedInstance((void*) this.m_weakPtr);
      TranslationUtility* translationUtility = (TranslationUtility*) Module1.GetAssociatedObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance((void*) translationUtility);
      GC.KeepAlive((object) this);
      return translationUtility;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        TranslationUtilityLinkHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DestroyTranslationLink(weakPtr, 1U);
        }
      }
      finally
      {
        // The handle is reset in the finally, so it ends up null even if destroying the link
        // throws, and repeated disposal does nothing.
        this.m_weakPtr = (TranslationUtilityLinkHandle*) 0;
      }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.deleteWeakPointer();
      }
      else
      {
        this.deleteWeakPointer();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Suppresses finalization after the link is gone, so finalization does not repeat the
      // cleanup.
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
