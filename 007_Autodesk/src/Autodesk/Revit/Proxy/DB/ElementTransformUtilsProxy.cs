using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Moves elements of a document.
    /// </summary>
    internal static class ElementTransformUtilsProxy
    {
        /// <summary>
        /// Moves the element by the translation; the host reports a failed move as an application exception.
        /// </summary>
        internal static unsafe void MoveElement(DocumentProxy document, ElementIdProxy elementToMove, XYZProxy translation)
        {
            global::ElementId id = default;
            *(long*)&id = elementToMove.Value;
            double* vector = stackalloc double[3] { translation.X, translation.Y, translation.Z };
            if (!global::Module1.MoveElement(document.getNativeObjectAsADocument(), &id, (global::XYZUtils.XYZ*)vector))
            {
                throw new Exceptions.ApplicationExceptionProxy(new Exceptions.FunctionIdProxy("ElementTransformUtilsProxy.cs", 0, "Autodesk::Revit::Proxy::DB::ElementTransformUtilsProxy::MoveElement"), "The element cannot be moved.");
            }
            GC.KeepAlive(document);
        }
    }
}
