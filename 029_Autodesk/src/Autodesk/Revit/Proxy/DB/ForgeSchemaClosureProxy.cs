/*
 * Wraps a native schema closure built from a type id, schema text, a dependency map, a binding
 * list, a group type id and two flags. The proxy always owns the object it creates. Release frees
 * it, and getValidObject throws once that has happened.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ForgeSchemaClosureProxy : IDisposable
    {
        unsafe protected ForgeSchemaClosure* m_pOwnedObject;

        unsafe internal ForgeSchemaClosureProxy(string typeId, string schema, IDictionary<string, string> dependencies, IList<string> bindings, string groupTypeId, [MarshalAs(UnmanagedType.U1)] bool isInstance, [MarshalAs(UnmanagedType.U1)] bool isHidden)
        {
            // The native closure is created from the arguments and always owned; KeepAlive holds
            // this proxy reachable until the pointer is stored.
            m_pOwnedObject = Module1.CreateForgeSchemaClosure(typeId, schema, dependencies, bindings, groupTypeId, isInstance, isHidden);
            GC.KeepAlive(this);
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(false);
        }

        unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ForgeSchemaClosure* ptr = m_pOwnedObject;
            // When disposing, the closure is destructed and deleted at once. When finalizing, it
            // goes to the thread's hospice if thread-local state exists, or is deleted only when
            // HasPendingWork is true. The field is then cleared.
            if (ptr != null)
            {
                ForgeSchemaClosure* ptr2;
                if (disposing)
                {
                    ForgeSchemaClosure* ptr3 = ptr;
                    Module1.DestructForgeSchemaClosure(ptr3);
                    // Keep this size argument the same as in the second delete below.
                    Module1.delete(ptr3, 48uL);
                }
                else if (Module1.GetCurrentTls() != null)
                {
                    DiscardedObjectsHospice* ptr4 = Module1.GetDiscardedObjectsHospice(Module1.GetCurrentTls());
                    ptr = m_pOwnedObject;
                    Module1.DiscardForgeSchemaClosure(ptr4, ptr);
                }
                else if (Module1.HasPendingWork())
                {
                    ptr = m_pOwnedObject;
                    ptr2 = ptr;
                    if (ptr2 != null)
                    {
                        Module1.DestructForgeSchemaClosure(ptr2);
                        Module1.delete(ptr2, 48uL);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        unsafe protected ForgeSchemaClosure* getValidObject()
        {
            ForgeSchemaClosure* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                // Thrown only after release, since construction always stores the created pointer.
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Revit\\PersistenceDBAPI\\gensrc\\APIForgeSchemaClosureProxy.cpp", 220, "Autodesk::Revit::Proxy::DB::ForgeSchemaClosureProxy::getValidObject"), "Cannot access disposed object of type ForgeSchemaClosure.");
            }
            return ptr;
        }

        unsafe internal ForgeSchemaClosure* getNativeObjectAsForgeSchemaClosure()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // With no weak handle, both branches only release the owned closure.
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
