/*
 * Gives ControlProxy a typed view of its native element: the element pointer is returned as a
 * control icon element only when a native runtime type check confirms it, and null otherwise.
 * getControlElem simply returns that same lookup.
 */
using System;

namespace Autodesk.Revit.Proxy.DB;

internal partial class ControlProxy : ElementProxy
{
    private ControlShapeProxy m_ControlShape;
    private bool m_ShapeStatusInitialized;

    internal unsafe global::ControlIconElem* getNativeObjectAsControlIconElem()
    {
        global::AObject* pNativeObject = (global::AObject*)getNativeObjectAsElement();
        global::ControlIconElem* ret = null;
        if (pNativeObject != null)
        {
            global::ARuntimeClass* runtimeClass = Module1.ControlIconElemRuntimeClass();
            if (Module1.IsKindOf(pNativeObject, runtimeClass))
            {
                ret = (global::ControlIconElem*)pNativeObject;
            }
        }

        // Keeps this proxy reachable until the native pointer has been read, so it cannot be
        // finalized mid-call.
        GC.KeepAlive(this);
        return ret;
    }

    internal unsafe global::ControlIconElem* getControlElem()
    {
        return getNativeObjectAsControlIconElem();
    }
}
