// Plays the host for the API layer: wraps stand-in native objects through the parts' creator functions,
// reads one back through a converter, registers and finds a bridge, then disposes.
extern alias Part003;
extern alias Part004;
extern alias Part029;
using System;
using Autodesk.Revit.Proxy.Exceptions;
using Analysis = Part003::Autodesk.Revit.Proxy.DB.Analysis;
using LinearArrayProxy = Part004::Autodesk.Revit.Proxy.DB.LinearArrayProxy;
using WorksetKindFilterProxy = Part029::Autodesk.Revit.Proxy.DB.WorksetKindFilterProxy;

internal static unsafe class Program {
    private static void Main() {
        // The host hands the API layer native objects; here they are zeroed blocks of the stand-in heap.
        var style = (Part003::AnalysisDisplayStyle*)NativeHost.Heap.New(8);
        var pattern = (Part004::Pattern*)NativeHost.Heap.New(8);
        var filter = (Part029::WorksetKindFilter*)NativeHost.Heap.New(16);

        // Three wrappers are created with the flag true and disposed before the native blocks are
        // checked; the fourth, made with false on the next line, is disposed last.
        var styleProxy = (Analysis.AnalysisDisplayStyleProxy)Part003::Module1.AnalysisDisplayStyleProxy_AnalysisDisplayStyle_Creator(style, true);
        var arrayProxy = (LinearArrayProxy)Part004::Module1.LinearArrayProxy_Pattern_Creator(pattern, true);
        var filterOwner = (WorksetKindFilterProxy)Part029::Module1.WorksetKindFilterProxy_WorksetKindFilter_Creator(filter, true);
        // Wraps the same filter block a second time, so two proxies share one native object and
        // the later steps test the second once the first is disposed.
        var filterBorrower = (WorksetKindFilterProxy)Part029::Module1.WorksetKindFilterProxy_WorksetKindFilter_Creator(filter, false);
        Print("003 creator", $"{styleProxy.GetType().Name} owns its native object, valid: {styleProxy.IsValidObject}");
        Print("004 creator", $"{arrayProxy.GetType().Name} owns its native object, valid: {arrayProxy.IsValidObject}");
        Print("029 creator", $"{filterOwner.GetType().Name} owner and borrower, valid: {filterOwner.IsValidObject} {filterBorrower.IsValidObject}");

        // Null at first, so the comparison below prints False if the converter writes nothing.
        Part029::WorksetFilter* readBack = null;
        Part029::Module1.UnwrapWorksetFilter(filterBorrower, &readBack, null);
        Print("029 converter", $"the borrower reads back the native filter it wraps: {readBack == (Part029::WorksetFilter*)filter}");

        // Runs before the lookup; if find returns null the next line prints none instead of a type
        // name.
        Part003::Module1.CreatePathOfTravelServerBridge();
        InterfaceBridgeCreator bridge = MapOfBridgeCreators.find(typeof(Analysis.IPathOfTravelCalculationServerBase));
        Print("003 bridge", $"{nameof(Analysis.IPathOfTravelCalculationServerBase)} -> {bridge?.GetType().Name ?? "none"}");

        styleProxy.Dispose();
        arrayProxy.Dispose();
        filterOwner.Dispose();
        Print("dispose", $"valid after dispose: {styleProxy.IsValidObject} {arrayProxy.IsValidObject} {filterOwner.IsValidObject}, borrower: {filterBorrower.IsValidObject}");
        Print("dispose", $"native objects freed: {Freed(style)} {Freed(pattern)} {Freed(filter)}");
        // Only InvalidObjectExceptionProxy is caught, so any other exception from the getter ends
        // Main before the borrower is disposed.
        try {
            filterBorrower.getNativeObjectAsWorksetFilter();
        } catch (InvalidObjectExceptionProxy error) {
            Print("dispose", $"the borrower refuses its freed filter: {error.Message}");
        }
        filterBorrower.Dispose();
    }

    /// <summary>
    /// True only when Validate throws InvalidOperationException; a block that validates gives
    /// false, and other exception types reach the caller.
    /// </summary>
    private static bool Freed(void* native) {
        try {
            NativeHost.Heap.Validate(native);
            return false;
        } catch (InvalidOperationException) {
            return true;
        }
    }

    private static void Print(string step, string result) {
        // The -14 alignment pads the label to 14 characters, so "dispose" gets seven spaces and
        // the results line up.
        Console.WriteLine($"{step,-14} {result}");
    }
}
