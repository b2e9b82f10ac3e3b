using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// The rest of the crease proxy: the crease's id and the editor it belongs to, both read from the
    /// native crease.
    /// </summary>
    internal partial class SlabShapeCreaseProxy
    {
        internal unsafe int CreaseId
        {
            get
            {
                int ret = Module1.GetSlabShapeCreaseId(getNativeObjectAsSlabShapeCrease());
                GC.KeepAlive(this);
                return ret;
            }
        }

        internal unsafe SlabShapeEditorProxy Editor
        {
            get
            {
                SlabShapeEditorProxy ret = null;
                Module1.WrapSlabShapeEditor(Module1.GetSlabShapeCreaseEditor(getNativeObjectAsSlabShapeCrease()), ref ret);
                GC.KeepAlive(this);
                return ret;
            }
        }
    }
}
