using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal partial class DocumentProxyFamilyUtil
{
    /// <summary>
    /// Loads the family of a family document into the target document; null when nothing was loaded.
    /// </summary>
    internal static unsafe FamilyProxy LoadFamily(DocumentProxy docProxy, DocumentProxy targetDocument, IFamilyLoadOptionsBase familyLoadOptions)
    {
        Module1.EnsureFamilyLoadOptionsBridge();
        FamilyProxy ret = null;
        Module1.ConvertFamilyToProxy(Module1.LoadFamilyIntoDocument(docProxy.getADocument(), targetDocument.getADocument()), ref ret);
        return ret;
    }

    /// <summary>
    /// Loads a family file; family receives the loaded family, the result tells whether one was loaded.
    /// </summary>
    internal static unsafe bool LoadFamily(DocumentProxy docProxy, string filename, IFamilyLoadOptionsBase familyLoadOptions, ref FamilyProxy family)
    {
        Module1.EnsureFamilyLoadOptionsBridge();
        AString nativeFilename;
        Module1.InitEmptyAString(&nativeFilename);
        Module1.ConvertStringToNative(filename, &nativeFilename, new ManagedProxyToNativeParameter("filename", ManagedProxyToNativeOption.AllowNull));
        global::Family* loaded = null;
        bool ret = Module1.LoadFamilyFromFile(docProxy.getADocument(), &nativeFilename, &loaded);
        Module1.DestroyAString(&nativeFilename);
        Module1.ConvertFamilyToProxy(loaded, ref family);
        return ret;
    }

    /// <summary>
    /// Loads one symbol of a family file; familySymbol receives it, the result tells whether one was loaded.
    /// </summary>
    internal static unsafe bool LoadFamilySymbol(DocumentProxy docProxy, string filename, string name, IFamilyLoadOptionsBase familyLoadOptions, ref FamilySymbolProxy familySymbol)
    {
        Module1.EnsureFamilyLoadOptionsBridge();
        AString nativeFilename;
        AString nativeName;
        Module1.InitEmptyAString(&nativeFilename);
        Module1.InitEmptyAString(&nativeName);
        Module1.ConvertStringToNative(filename, &nativeFilename, new ManagedProxyToNativeParameter("filename", ManagedProxyToNativeOption.AllowNull));
        Module1.ConvertStringToNative(name, &nativeName, new ManagedProxyToNativeParameter("name", ManagedProxyToNativeOption.AllowNull));
        global::FamilySymbol* loaded = null;
        bool ret = Module1.LoadFamilySymbolFromFile(docProxy.getADocument(), &nativeFilename, &nativeName, &loaded);
        Module1.DestroyAString(&nativeFilename);
        Module1.DestroyAString(&nativeName);
        familySymbol = loaded == null ? null : new FamilySymbolProxy(loaded, false);
        return ret;
    }
}
