using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace RevitDBAPIUtilityManaged
{
    /// <summary>
    /// Document checks shared by the proxies' public methods.
    /// </summary>
    internal static class DocumentUtil
    {
        /// <summary>
        /// Refuses the named operation while the document is being changed by a dynamic update.
        /// </summary>
        internal static unsafe void validateNotInDynamicUpdate(DocumentProxy document, string operationName)
        {
            if (Module1.IsInDynamicUpdate(document.getADocument()))
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("DocumentUtil.cs", 0, "RevitDBAPIUtilityManaged::DocumentUtil::validateNotInDynamicUpdate"), operationName + " is not permitted during a dynamic update.");
            System.GC.KeepAlive(document);
        }
    }
}
