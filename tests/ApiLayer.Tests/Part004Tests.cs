/*
 * Checks the ownership rules of proxies over native objects. A proxy created as owner frees its
 * native object on Dispose. One that takes an object from a slot clears the slot and later frees
 * the object. A borrower made over an existing native path frees nothing. It also checks that a
 * native id range with a duplicate becomes a set that holds each id once.
 */
extern alias Part004;
using Part004::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part004Tests {
        [Fact]
        public void LinearArrayCreatorOwnsTheNativePatternAndFreesItOnDispose() {
            Part004::Pattern* pattern = (Part004::Pattern*)NativeHost.Heap.New(8);

            // The true argument hands ownership of the pattern to the new array proxy.
            var array = Assert.IsType<LinearArrayProxy>(Part004::Module1.LinearArrayProxy_Pattern_Creator(pattern, true));
            Assert.True(array.getNativeObjectAsElement() == (Element*)pattern);

            array.Dispose();

            Assert.False(array.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { array.getNativeObjectAsElement(); });
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(pattern));
        }

        [Fact]
        public void TakenIteratorIsDestroyedAndFreedOnDispose() {
            void* iterator = NativeHost.Heap.New(32);
            void* slot = iterator;
            ComponentRepeaterIteratorProxy proxy = null;

            // The slot is emptied, so the native side no longer holds the iterator that the proxy
            // now owns.
            Part004::Module1.ComponentRepeaterIteratorToManagedOwned((Part004::HandleAnv*)&slot, ref proxy, default);
            Assert.True(slot == null);

            proxy.Dispose();

            Assert.False(proxy.IsValidObject);
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(iterator));
        }

        [Fact]
        public void IdSetKeepsEachIdOnce() {
            // The begin and end pointers span three ids, 7, 7 and 12; the duplicate 7 collapses,
            // leaving two entries.
            long* ids = stackalloc long[] { 7, 7, 12 };
            long** set = stackalloc long*[] { ids, ids + 3 };
            System.Collections.Generic.ISet<ElementIdProxy> managed = null;

            Part004::Module1.ElementIdSetToManagedTagged((Part004::crs_impl.CrsHandle*)set, ref managed, default);

            Assert.Equal(2, managed.Count);
            Assert.Contains(new ElementIdProxy(7), managed);
            Assert.Contains(new ElementIdProxy(12), managed);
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
            // Validate succeeds, which shows the borrowing proxy left the native path alive; the
            // test then frees it itself.
            NativeHost.Heap.Validate(native);
            NativeHost.Heap.Delete(native);
            Assert.False(path.IsValidObject);
        }
    }
}
