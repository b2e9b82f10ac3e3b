/*
 * Covers the systems analysis options proxy and a square root helper. The parameterless
 * constructor allocates native options, which Dispose frees. A null native pointer is rejected,
 * and the converter to native writes null only under AllowNull. safeSqrt returns zero for negative
 * and non-finite input and keeps a static count of reported problems.
 */
extern alias Part006;
using Part006::Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part006Tests {
        [Fact]
        public void SystemsAnalysisOptionsAreOwnedThenFreedOnDispose() {
            var options = new SystemsAnalysisOptionsProxy();
            Part006::SystemsAnalysisOptions* native = options.getNativeObjectAsSystemsAnalysisOptions();
            NativeHost.Heap.Validate(native);

            options.Dispose();

            Assert.Throws<InvalidObjectExceptionProxy>(() => { options.getNativeObjectAsSystemsAnalysisOptions(); });
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(native));
        }

        [Fact]
        public void SystemsAnalysisOptionsRejectNull() {
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => new SystemsAnalysisOptionsProxy(null));
            Assert.Equal("object", error.ParamName);
        }

        [Fact]
        public void OptionsConverterWritesNullOnlyWhenNullIsAllowed() {
            // A non-null marker lets the test see that null was written.
            Part006::SystemsAnalysisOptions* native = (Part006::SystemsAnalysisOptions*)1;

            Part006::Module1.ManagedToNativeSystemsAnalysisOptions(null, &native, new ManagedProxyToNativeParameter("options", ManagedProxyToNativeOption.AllowNull));
            Assert.True(native == null);

            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => {
                Part006::SystemsAnalysisOptions* target;
                Part006::Module1.ManagedToNativeSystemsAnalysisOptions(null, &target, new ManagedProxyToNativeParameter("options", 0));
            });
            Assert.Equal("options", error.ParamName);
        }

        [Fact]
        public void SafeSqrtGivesZeroForNegativeAndNonFiniteValues() {
            // The counter is static and shared, so the test compares against the value it read
            // first rather than against zero.
            int reported = Part006::Module1.reportedMathProblems;
            Assert.Equal(0.0, Part006::Module1.safeSqrt(-0.5));
            Assert.Equal(reported + 1, Part006::Module1.reportedMathProblems);

            // A tiny negative such as -1e-12 also returns 0 but is not counted, so the count stays
            // one above the start.
            Assert.Equal(0.0, Part006::Module1.safeSqrt(-1e-12));
            Assert.Equal(reported + 1, Part006::Module1.reportedMathProblems);

            // Infinity returns 0 and is counted, bringing the count to two above the start.
            Assert.Equal(0.0, Part006::Module1.safeSqrt(double.PositiveInfinity));
            Assert.Equal(reported + 2, Part006::Module1.reportedMathProblems);

            Assert.Equal(1.5, Part006::Module1.safeSqrt(2.25));
        }
    }
}
