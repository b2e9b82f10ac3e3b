extern alias Part004;
using Part004::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part004Tests {
        [Fact]
        public void LinearArrayCreatorOwnsTheNativePatternAndFreesItOnDispose() {
            Part004::Pattern* pattern = (Part004::Pattern*)NativeHost.Heap.New(8);

            var array = Assert.IsType<LinearArrayProxy>(Part004::Module1.LinearArrayProxy_Pattern_Creator(pattern, true));
            Assert.True(array.getNativeObjectAsElement() == (Element*)pattern);

            array.Dispose();

            Assert.False(array.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { array.getNativeObjectAsElement(); });
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(pattern));
        }

        [Fact]
        public void DividedPathConverterGivesNullForNoNativePathAndABorrowerOtherwise() {
            DividedPathProxy path = null;
            Part004::Module1.DividedPathToManaged(null, ref path);
            Assert.Null(path);

            Part004::DividedPath* native = (Part004::DividedPath*)NativeHost.Heap.New(8);
            Part004::Module1.DividedPathToManaged(native, ref path);
            Assert.True(path.getNativeObjectAsElement() == (Element*)native);

            path.Dispose();
            NativeHost.Heap.Validate(native);
            NativeHost.Heap.Delete(native);
            Assert.False(path.IsValidObject);
        }
    }
}
