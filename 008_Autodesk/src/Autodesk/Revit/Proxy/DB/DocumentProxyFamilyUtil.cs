/*
 * Validates arguments for family loading before handing off to LoadFamily and LoadFamilySymbol
 * overloads that take load options, always passing a CancelFamilyLoadOptionsProxy. Failures throw
 * proxy exceptions carrying a function id and a message. The shorter overloads chain: the
 * filename-only LoadFamily calls the ref-family form, and the name-only LoadFamilySymbol calls the
 * ref-symbol form, so their checks still apply.
 */
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal partial class DocumentProxyFamilyUtil
{
    /// <summary>
    /// Loads this family document into targetDocument after checks in this order: the source is a
    /// family document, targetDocument is non-null, the two are not the same native document, and
    /// targetDocument is not in a dynamic update.
    /// </summary>
    internal static unsafe FamilyProxy LoadFamily(DocumentProxy docProxy, DocumentProxy targetDocument)
    {
        if (!docProxy.IsFamilyDocument)
            throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 112, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"),
                "This method can only be used with family documents.");
        if (targetDocument == null)
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 115, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), "targetDocument");
        // Compares native document addresses, so distinct proxies over the same native document
        // are also rejected.
        if ((nint)docProxy.getADocument() == (nint)targetDocument.getADocument())
            throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 117, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), "Cannot load family into itself.");
        RevitDBAPIUtilityManaged.DocumentUtil.validateNotInDynamicUpdate(targetDocument, "LoadFamily");
        FamilyProxy ret = LoadFamily(docProxy, targetDocument, new CancelFamilyLoadOptionsProxy());

        // A null result becomes an exception, so this overload never returns null to its caller.
        if (ret == null)
            throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 124, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), "Family loading failed.");
        return ret;
    }

    internal static unsafe bool LoadFamily(DocumentProxy docProxy, string filename, ref FamilyProxy family)
    {
        if (string.IsNullOrEmpty(filename))
            throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 78, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), "String is null or empty.",
                "filename");
        return LoadFamily(docProxy, filename, new CancelFamilyLoadOptionsProxy(), ref family);
    }

    internal static unsafe bool LoadFamily(DocumentProxy docProxy, string filename)
    {
        FamilyProxy val = null;
        if (string.IsNullOrEmpty(filename))
            throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 68, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamily"), "String is null or empty.",
                "filename");
        // The family found through ref is discarded and only the success flag is returned; the
        // filename check above repeats the one in the called overload.
        val = null;
        return LoadFamily(docProxy, filename, ref val);
    }

    internal static unsafe bool LoadFamilySymbol(DocumentProxy docProxy, string filename, string name,
        ref FamilySymbolProxy familySymbol)
    {
        // Both strings must be non-empty; if either is null or empty, control falls through to the
        // throw below, which names both parameters together.
        if (!string.IsNullOrEmpty(filename) && !string.IsNullOrEmpty(name))
            return LoadFamilySymbol(docProxy, filename, name, new CancelFamilyLoadOptionsProxy(), ref familySymbol);
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship25.1\\2025_px64\\Source\\Family\\FamilyDBAPI\\Source\\APIDocument_Families.cpp", 204, "Autodesk::Revit::Proxy::DB::DocumentProxyFamilyUtil::LoadFamilySymbol"), "String is null or empty.",
            "filename or name");
    }

    internal static unsafe bool LoadFamilySymbol(DocumentProxy docProxy, string filename, string name)
    {
        FamilySymbolProxy val = null;
        // The returned symbol is discarded; argument checks happen in the ref overload.
        return LoadFamilySymbol(docProxy, filename, name, ref val);
    }
}
