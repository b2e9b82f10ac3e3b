/*
 * Tests the proxy marshalling of one assembly, reached through an extern alias so its types can be
 * named next to the shared proxy types. A color entry converted from native to managed gets its
 * own native copy with the same color and value. Disposing a proxy frees its native object, and
 * any later access throws. The converter to native leaves the target untouched when no parameter
 * descriptor is given, writes null under AllowNull, and otherwise throws with the parameter's
 * name. Buffer release through the test heap and the registration of a bridge creator under its
 * interface are checked as well.
 */
extern alias Part003;
using Part003::Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part003Tests {
        [Fact]
        public void ColorEntryReadBackThroughItsConverterKeepsColorAndValue() {
            var entry = new AnalysisDisplayColorEntryProxy(new ColorProxy(0x00FF8040u), 2.5);
            Part003::AnalysisDisplayColorEntry* native = entry.getNativeObjectAsAnalysisDisplayColorEntry();

            AnalysisDisplayColorEntryProxy copy = null;
            Part003::Module1.ConvertColorEntryToManaged(native, ref copy);
            Part003::AnalysisDisplayColorEntry* copied = copy.getNativeObjectAsAnalysisDisplayColorEntry();
            // The converter builds a new native entry instead of pointing at the source, so the
            // two proxies are disposed separately.
            Assert.True(copied != native);
            Assert.Equal(0x00FF8040u, Part003::Module1.GetColorEntryColor(copied));
            Assert.Equal(2.5, Part003::Module1.GetColorEntryValue(copied));

            entry.Dispose();
            Assert.Throws<InvalidObjectExceptionProxy>(() => { entry.getNativeObjectAsAnalysisDisplayColorEntry(); });
            // Heap.Validate throws here, which shows that Dispose freed the native entry.
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(native));
            copy.Dispose();
        }

        [Fact]
        public void ColorEntryConverterWritesNullOnlyWhenNullIsAllowed() {
            // A non-null marker value shows whether the converter wrote the slot at all.
            Part003::AnalysisDisplayColorEntry* native = (Part003::AnalysisDisplayColorEntry*)8;

            Part003::Module1.ConvertColorEntryToNative(null, &native, null);
            Assert.True(native == (Part003::AnalysisDisplayColorEntry*)8);

            Part003::Module1.ConvertColorEntryToNative(null, &native, new ManagedProxyToNativeParameter("entry", ManagedProxyToNativeOption.AllowNull));
            Assert.True(native == null);

            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => {
                Part003::AnalysisDisplayColorEntry* target;
                Part003::Module1.ConvertColorEntryToNative(null, &target, new ManagedProxyToNativeParameter("entry", 0));
            });
            Assert.Equal("entry", error.ParamName);
        }

        [Fact]
        public void ReleasedBufferIsFreedThroughTheHeap() {
            void* buffer = NativeHost.Heap.New(24);
            void* handle = buffer;

            // The call frees the buffer through the heap and clears the caller's handle.
            Part003::Module1.ReleaseNativeBuffer((Part003::crs.NativeHandle*)&handle);

            Assert.True(handle == null);
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(buffer));
        }

        [Fact]
        public void PathOfTravelServerBridgeIsRegisteredForItsInterface() {
            Part003::Module1.CreatePathOfTravelServerBridge();

            Assert.IsType<IPathOfTravelCalculationServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IPathOfTravelCalculationServerBase)));
        }
    }
}
