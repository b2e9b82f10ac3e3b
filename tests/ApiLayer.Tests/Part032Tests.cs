/*
 * Four xUnit tests pin down how proxies for native site and topography objects own, borrow and
 * release native memory. Each test allocates a native block on the host heap, wraps it in one or
 * more proxies through the module's conversion or creator functions, then disposes a proxy or
 * deletes the block. It then checks the results through IsValidObject, InvalidObjectExceptionProxy
 * and NativeHost.Heap.Validate. The last test checks that converting a null proxy with no
 * conversion parameter leaves the native output exactly as it was.
 */
extern alias Part032;
using Part032::Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part032Tests {
        [Fact]
        public void SiteSubRegionTakenFromAHandleIsOwnedAndFreedOnDispose() {
            // The region comes from the module's own allocator, so the Validate call at the end
            // can show that disposing the proxy released this exact block.
            void* region = Part032::Module1.@new(24ul);
            long handle = (long)region;
            SiteSubRegionProxy proxy = null;

            // The owner tag makes the conversion take the native object: the assertions that
            // follow expect the caller's handle slot to be zeroed and the proxy to point at the
            // region.
            Part032::Module1.ConvertSubRegionHandleToProxy((Part032::NativeSubRegionHandle*)&handle, ref proxy, default(_api_proxytype_tag_owner));

            // A zeroed handle shows ownership moved out of the caller's slot, so the caller must
            // not free the region itself.
            Assert.Equal(0L, handle);
            Assert.True(proxy.IsValidObject);
            Assert.True(proxy.getNativeObjectAsSiteSubRegion() == region);

            proxy.Dispose();

            Assert.False(proxy.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { proxy.getNativeObjectAsSiteSubRegion(); });
            // Validate throwing shows the native block was freed, not merely that the proxy was
            // marked invalid.
            Assert.ThrowsAny<System.Exception>(() => NativeHost.Heap.Validate(region));
        }

        [Fact]
        public void TopographyLinkWeakReferenceIsInvalidOnceTheLinkIsGone() {
            void* link = NativeHost.Heap.New(8ul);
            // The false argument builds a non-owning proxy, yet the test expects it to notice when
            // the link is deleted directly on the heap.
            var proxy = (TopographyLinkProxy)Part032::Module1.TopographyLinkProxy_TopographyLink_Creator((Part032::TopographyLink*)link, false);
            Assert.True(proxy.IsValidObject);

            NativeHost.Heap.Delete(link);

            Assert.False(proxy.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { proxy.getNativeObjectAsElement(); });
            // Disposing a proxy that is already invalid and non-owning must not throw, or this
            // test fails here.
            proxy.Dispose();
        }

        [Fact]
        public void ToposurfaceDataIsFreedOnDisposeAndItsBorrowerGoesInvalid() {
            var data = (Part032::ToposurfaceData*)NativeHost.Heap.New(56ul);
            var owner = (ToposurfaceDataProxy)Part032::Module1.ToposurfaceDataProxy_ToposurfaceData_Creator(data, true);
            // Both proxies wrap the same pointer, one owning (true) and one borrowing (false).
            var borrower = (ToposurfaceDataProxy)Part032::Module1.ToposurfaceDataProxy_ToposurfaceData_Creator(data, false);

            owner.Dispose();

            Assert.ThrowsAny<System.Exception>(() => NativeHost.Heap.Validate(data));
            // Freeing through the owner must also invalidate the borrower, so it cannot read freed
            // memory.
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsToposurfaceData(); });
            borrower.Dispose();
        }

        [Fact]
        public void NullProxyWithoutAConversionParameterLeavesTheOutputUnwritten() {
            var document = (ADocument*)NativeHost.Heap.New(8ul);
            ADocument* nativeDocument = document;
            // The document pointer, the id 5 and the text "kept" act as sentinels that a write
            // would change.
            long nativeId = 5L;
            void* text = NativeHost.Heap.New(8ul);
            NativeHost.Strings.Assign(text, "kept");
            Autodesk.Revit.Proxy.DB.DocumentProxy noDocument = null;
            Autodesk.Revit.Proxy.DB.ElementIdProxy noId = null;
            string noText = null;

            // The null last argument means no parameter, and therefore no null check, so none of
            // these calls throws even though every proxy is null.
            Part032::Module1.ConvertDocumentProxyToNative(ref noDocument, &nativeDocument, null);
            Part032::Module1.ConvertElementIdProxyToNative(ref noId, (ElementId*)&nativeId, null);
            Part032::Module1.ConvertStringToNative(ref noText, (Part032::AString*)text, null);

            // All three sentinels are unchanged, so a null proxy in this mode writes nothing at
            // all.
            Assert.True(nativeDocument == document);
            Assert.Equal(5L, nativeId);
            Assert.Equal("kept", new string(NativeHost.Strings.Chars(text)));
        }
    }
}
