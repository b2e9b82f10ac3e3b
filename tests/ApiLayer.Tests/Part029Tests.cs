/*
 * Exercises proxy-to-native conversions. It covers a workset kind filter's native layout and
 * ownership, download options whose categories end up sorted and unique, and null handling that
 * depends on the AllowNull option. It also covers a Guid round trip through its native value.
 */
extern alias Part029;
using System;
using System.Collections.Generic;
using Part029::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part029Tests {
        [Fact]
        public void InvertedWorksetKindFilterIsOwnedAndFreedOnDispose() {
            var filter = new WorksetKindFilterProxy((WorksetKindProxy)1, true);
            Part029::WorksetFilter* native = filter.getNativeObjectAsWorksetFilter();
            // Kind 1 sits in the first int, and the inverted flag true shows as byte 1 right after
            // it.
            Assert.Equal(1, *(int*)native);
            Assert.Equal(1, *((byte*)native + 4));
            var borrower = (WorksetKindFilterProxy)Part029::Module1.WorksetKindFilterProxy_WorksetKindFilter_Creator((Part029::WorksetKindFilter*)native, false);
            Assert.True(borrower.IsValidObject);

            filter.Dispose();

            Assert.False(filter.IsValidObject);
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsWorksetFilter(); });
            borrower.Dispose();
        }

        [Fact]
        public void DownloadOptionsKeepEachCategoryOnceInAscendingOrder() {
            // One id is listed twice, yet the stored set must hold each id once.
            var categories = new HashSet<ElementIdProxy> { new ElementIdProxy(-2000011), new ElementIdProxy(-2000100), new ElementIdProxy(-2000011) };
            using var options = new ParameterDownloadOptionsProxy(categories, true, false, null);

            // The categories set is the first member of the native options.
            ISet<ElementIdProxy> stored = null;
            Part029::Module1.ElementIdSetToManaged((Part029::crs_impl.NativeElementIdSet*)options.getNativeObjectAsParameterDownloadOptions(), ref stored);

            // -2000100 is less than -2000011, so ascending order puts it first.
            Assert.Equal(new long[] { -2000100, -2000011 }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(stored, id => id.Value)));
        }

        [Fact]
        public void NullDownloadOptionsBecomeANullNativePointerOnlyWhenAllowed() {
            // Starts as a non-null pointer so the assert can see the call overwrite it with null.
            var native = (Part029::ParameterDownloadOptions*)1;
            Part029::Module1.ParameterDownloadOptionsToNative(null, &native, new ManagedProxyToNativeParameter("options", ManagedProxyToNativeOption.AllowNull));
            Assert.True(native == null);

            Assert.Throws<ArgumentNullExceptionProxy>(() => {
                Part029::ParameterDownloadOptions* other = null;
                // The default option does not allow null, so the same call throws instead.
                Part029::Module1.ParameterDownloadOptionsToNative(null, &other, new ManagedProxyToNativeParameter("options", default(ManagedProxyToNativeOption)));
            });
        }

        [Fact]
        public void GuidSurvivesTheTripToNativeAndBack() {
            var guid = new Guid("0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0");
            GUIDvalue native = default;
            Part029::Module1.GuidToGuidValue(ref guid, &native, null);

            Guid back = Guid.Empty;
            Part029::Module1.GuidValueToGuid(&native, ref back);

            Assert.Equal(guid, back);
            // The first 32 bits of the native value hold the Guid's first group, 0x0f1e2d3c.
            Assert.Equal(0x0f1e2d3cu, *(uint*)&native);
        }
    }
}
