extern alias Part032;
using Part032::Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part032Tests {
        [Fact]
        public void SiteSubRegionTakenFromAHandleIsOwnedAndFreedOnDispose() {
            void* region = Part032::Module1.@new(24ul);
            long handle = (long)region;
            SiteSubRegionProxy proxy = null;

            Part032::Module1.ConvertSubRegionHandleToProxy((Part032::NativeSubRegionHandle*)&handle, ref proxy, default(_api_proxytype_tag_owner));

            Assert.Equal(0L, handle);
            Assert.True(proxy.IsValidObject);
            Assert.True(proxy.getNativeObjectAsSiteSubRegion() == region);

            proxy.Dispose();

            Assert.False(proxy.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { proxy.getNativeObjectAsSiteSubRegion(); });
            Assert.ThrowsAny<System.Exception>(() => NativeHost.Heap.Validate(region));
        }

        [Fact]
        public void TopographyLinkWeakReferenceIsInvalidOnceTheLinkIsGone() {
            void* link = NativeHost.Heap.New(8ul);
            var proxy = (TopographyLinkProxy)Part032::Module1.TopographyLinkProxy_TopographyLink_Creator((Part032::TopographyLink*)link, false);
            Assert.True(proxy.IsValidObject);

            NativeHost.Heap.Delete(link);

            Assert.False(proxy.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { proxy.getNativeObjectAsElement(); });
            proxy.Dispose();
        }
    }
}
