/*
 * Exercises proxies and converters for mechanical and plumbing types from one assembly, with
 * memory tracked through the test heap. Owned proxies free their native object on Dispose, and a
 * borrower over the same object becomes invalid once the owner is gone. Sizes the host owns are
 * read as byte-identical copies, so disposing a copy leaves the host's size alive. Other tests
 * cover reading strings, a round trip of a point list, taking an object out of a slot, null
 * handling when writing a routing rule, and the registration of a bridge creator.
 */
extern alias Part005;
using System.Collections.Generic;
using System.Linq;
using Part005::Autodesk.Revit.Proxy.DB;
using Part005::Autodesk.Revit.Proxy.DB.Mechanical;
using Part005::Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part005Tests {
        [Fact]
        public void OwnedConfigurationReloadInfoIsReleasedOnDispose() {
            // The true flag makes this proxy the owner of the native info.
            var info = new ConfigurationReloadInfoProxy((Part005::ConfigurationReloadInfo*)NativeHost.Heap.New(80), true);
            Assert.True(info.IsValidObject);

            info.Dispose();

            Assert.False(info.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { info.getNativeObjectAsConfigurationReloadInfo(); });
        }

        [Fact]
        public void WeakLinkedValidationInfoIsInvalidOnceItsOwnerIsDisposed() {
            void* native = NativeHost.Heap.New(24);
            var owner = new ConnectionValidationInfoProxy((Part005::ConnectionValidationInfo*)native, true);
            // The second proxy shares the same native pointer without owning it.
            var info = new ConnectionValidationInfoProxy((Part005::ConnectionValidationInfo*)native, false);
            Assert.True(info.IsValidObject);

            owner.Dispose();

            Assert.False(info.IsValidObject);
            // Disposing the owner freed the shared native object, so the borrower can no longer be
            // unwrapped.
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(native));
            Assert.Throws<InvalidObjectExceptionProxy>(() => { info.getNativeObjectAsConnectionValidationInfo(); });
            info.Dispose();
        }

        [Fact]
        public void SizeBuiltFromItsSizesOwnsANativeSizeUntilDisposed() {
            // This constructor allocates its own native size from the three values and two flags,
            // so the proxy owns it.
            var size = new MEPSizeProxy(0.5, 0.45, 0.55, true, false);
            Assert.True(size.getNativeObjectAsRbsSize() != null);

            size.Dispose();

            Assert.Throws<InvalidObjectExceptionProxy>(() => { size.getNativeObjectAsRbsSize(); });
        }

        [Fact]
        public void SizeTheHostOwnsIsWrappedAsACopy() {
            Part005::RbsSize* hostSize = Part005::Module1.RbsSize__ctor(0.5, 0.45, 0.55, true, true);
            MEPSizeProxy size = null;

            // The host's size is copied rather than wrapped: the pointers differ, but every byte
            // matches.
            Part005::Module1.MarshalMEPSizeFromNative(hostSize, ref size, default);
            Part005::RbsSize* copy = size.getNativeObjectAsRbsSize();
            Assert.True(copy != hostSize);
            Assert.Equal(new System.ReadOnlySpan<byte>(hostSize, sizeof(Part005::RbsSize)).ToArray(), new System.ReadOnlySpan<byte>(copy, sizeof(Part005::RbsSize)).ToArray());

            size.Dispose();

            // The host's size survives the copy's Dispose, while the copy itself has been freed.
            NativeHost.Heap.Validate(hostSize);
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(copy));

            // A vector of the host's sizes is read as copies too.
            long* vector = stackalloc long[3];
            // The vector holds a begin and an end pointer. Begin is the address of the local that
            // points at the host size, and end is 8 bytes further on, so the range holds exactly
            // one size pointer.
            vector[0] = (long)&hostSize;
            vector[1] = vector[0] + 8;
            ICollection<MEPSizeProxy> sizes = null;
            Part005::Module1.ConvertMepSizesToManaged((Part005::DomainDescriptor*)vector, ref sizes);
            Assert.True(sizes.Single().getNativeObjectAsRbsSize() != hostSize);
            sizes.Single().Dispose();
            NativeHost.Heap.Validate(hostSize);
            NativeHost.Heap.Delete(hostSize);
        }

        [Fact]
        public void NativeStringReadsBackItsText() {
            void* text = NativeHost.Heap.New(8);
            // The text is stored into the native string through the test host before it is read
            // back.
            NativeHost.Strings.Assign(text, "Supply Air");
            string managed = null;

            Part005::Module1.MarshalStringFromNative((Part005::AString*)text, ref managed, default);

            Assert.Equal("Supply Air", managed);
        }

        [Fact]
        public void OwnedWrapperTakesTheSlotAndLeavesItEmpty() {
            void* native = NativeHost.Heap.New(8);
            void* slot = native;
            DuctFittingAndAccessoryConnectorDataProxy data = null;

            // Taking ownership moves the pointer out of the slot and leaves the slot null; the
            // proxy wraps that same native object.
            Part005::Module1.WrapDuctFittingConnectorDataOwned((Part005::SizedRecord074*)&slot, ref data, default);

            Assert.True(slot == null);
            Assert.True(data.IsValidObject);
            Assert.True(data.getNativeObjectAsDuctFittingAndAccessoryConnectorData() == native);
            data.Dispose();
        }

        [Fact]
        public void PointListGoesToNativeAndBack() {
            long* vector = stackalloc long[3];
            // With all three words zeroed, the converter starts from an empty native list and
            // fills it.
            vector[0] = vector[1] = vector[2] = 0;
            IList<XYZProxy> points = new List<XYZProxy> { new XYZProxy(1, 2, 3), new XYZProxy(-4, 5.5, 0) };

            Part005::Module1.ConvertXyzListToNative(ref points, (Part005::acy*)vector, null);
            IList<XYZProxy> back = null;
            Part005::Module1.ConvertXyzListToManaged((Part005::acy*)vector, ref back);

            Assert.Equal(2, back.Count);
            // Both points keep every coordinate, including the negative and fractional ones.
            Assert.Equal(new[] { 1.0, 2.0, 3.0, -4.0, 5.5, 0.0 }, new[] { back[0].X, back[0].Y, back[0].Z, back[1].X, back[1].Y, back[1].Z });
        }

        [Fact]
        public void NullRuleIsWrittenAsNullOnlyWhenTheParameterAllowsIt() {
            void* slot = NativeHost.Heap.New(8);
            var allowNull = new global::ManagedProxyToNativeParameter("rule", global::ManagedProxyToNativeOption.AllowNull);
            var required = new global::ManagedProxyToNativeParameter("rule", (global::ManagedProxyToNativeOption)0);

            // The slot starts non-null, so reading null afterwards shows that the converter wrote
            // it.
            Part005::Module1.MarshalRoutingPreferenceRuleToNative(null, (Part005::RoutingPreferenceRule**)&slot, allowNull);

            Assert.True(slot == null);
            void** target = (void**)NativeHost.Heap.New(8);
            // Without AllowNull, a null rule throws and names the parameter.
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => Part005::Module1.MarshalRoutingPreferenceRuleToNative(null, (Part005::RoutingPreferenceRule**)target, required));
            Assert.Equal("rule", error.ParamName);
        }

        [Fact]
        public void PressureDropServerBridgeIsRegisteredAndFoundAgain() {
            // Creating the bridge registers its creator, and a lookup by the server interface then
            // finds it.
            Part005::Module1.CreatePipePressureDropBridge();

            Assert.IsType<IPipePressureDropServerBridgeCreator>(global::MapOfBridgeCreators.find(typeof(IPipePressureDropServerBase)));
        }
    }
}
