// Native struct declarations of this part, in the first commit's style.

/// <summary>
/// The FedRAMP support service; sixteen bytes, freed with its size.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FedRampSupportService {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FedRampSupportWeakPtr {
    private long storage;
}
/// <summary>
/// UI data of the IFC external service; seventy-two bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct IFCExternalServiceUIData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct IfcExternalServiceUIWeakPtr {
    private long storage;
}
/// <summary>
/// Data of the macro manager UI server; thirty-two bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MacroManagerUIData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MacroManagerUIWeakPtr {
    private long storage;
}
/// <summary>
/// The macro manager UI; sixteen bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MacroManagerUI {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeMacroManagerUIWeakPointer {
    private long storage;
}
/// <summary>
/// Arguments of a family instance placement; thirty-two bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct FamilyInstancePlacingArgs {
    private long storage;
}
/// <summary>
/// Data of the view/sheet set UI server; forty bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ViewSheetSetUIData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeViewSheetSetUIWeakPointer {
    private long storage;
}
/// <summary>
/// The view/sheet set UI, reached only through weak links.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ViewSheetSetUI {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ViewSheetSetUINative {
    private long storage;
}
/// <summary>
/// Data of the plug-in manager UI server; thirty-two bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlugInManagerUIData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativePlugInManagerUIWeakPointer {
    private long storage;
}
/// <summary>
/// The plug-in manager UI; sixteen bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlugInManagerUI {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PlugInManagerUINative {
    private long storage;
}
/// <summary>
/// Data of the revisions-on-sheet UI server; sixty-four bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct RevisionsOnSheetUIServiceData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeRevisionsOnSheetUIWeakPointer {
    private long storage;
}
/// <summary>
/// Data of the site linker UI server; forty-eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SiteLinkerUIData {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeSiteLinkerUIWeakPointer {
    private long storage;
}
/// <summary>
/// The selection scope of a UI document; one hundred and twelve bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ModScope {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ModScopeNative {
    private long storage;
}
/// <summary>
/// Save-as options of the UI; an empty class, one byte.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct UISaveAsOptions {
    private byte storage;
}
/// <summary>
/// A UI view; twenty-four bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct UIView {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct UIViewNative {
    private long storage;
}
/// <summary>
/// Thin lines options; twenty-four bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ThinLinesOptions {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ThinLinesOptionsNative {
    private long storage;
}
/// <summary>
/// Selection UI options; thirty-two bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SelectionUIOptions {
    private long storage;
}
/// <summary>
/// Weak link record to the object above; eight bytes.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SelectionUIOptionsNative {
    private long storage;
}
/// <summary>
/// A slot holding one GC handle value.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeHandle {
    private long storage;
}
namespace Reporting {
    /// <summary>
    /// The handle the module loader keeps its message in; one GC handle slot.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LanguageSupport {
        private long storage;
    }
}
