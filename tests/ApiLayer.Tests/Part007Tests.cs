/*
 * Tests proxies for lighting, model text, connectors and leaders from one assembly. An owning
 * light family proxy frees its native object on Dispose, and a borrower becomes invalid when its
 * native object is deleted directly. Setting a model text's location point moves the text to the
 * new point, and null is rejected without any move. A connector reports width and height for a
 * rectangular shape and radius for a round one, giving -1 for the sizes its shape lacks. Null
 * handling when converting a leader, and a bridge creator registering itself, are covered as well.
 */
extern alias Part007;
using Part007::Autodesk.Revit.Proxy.DB;
using Part007::Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part007Tests {
        [Fact]
        public void OwnedLightFamilyIsReleasedOnDisposeAndABorrowedOneDiesWithItsNativeObject() {
            var owned = (Part007::LightFamily*)NativeHost.Heap.New(32ul);
            var owner = new LightFamilyProxy(owned, true);
            Assert.True(owner.IsValidObject);

            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.Throws<System.InvalidOperationException>(() => NativeHost.Heap.Validate(owned));
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsLightFamily(); });

            var borrowed = (Part007::LightFamily*)NativeHost.Heap.New(32ul);
            var borrower = new LightFamilyProxy(borrowed, false);
            Assert.True(borrower.IsValidObject);

            // Deleting the native object directly, not through the proxy, is enough for the
            // borrower to report itself invalid.
            NativeHost.Heap.Delete(borrowed);

            Assert.False(borrower.IsValidObject);
            borrower.Dispose();
        }

        [Fact]
        public void SettingALocationPointMovesTheElementByTheDifferenceAndRejectsNull() {
            var document = NativeHost.Heap.New(8ul);
            var text = (Part007::Text3dElem*)NativeHost.Heap.New(32ul);
            // The text is registered in the document under id 7 before its location proxy is
            // built.
            NativeHost.Elements.Add(document, 7L, text);
            double* position = (double*)Part007::Module1.GetText3dElemPosition(text);
            position[0] = 1;
            position[1] = 2;
            position[2] = 3;
            // The point proxy reaches the text through a location proxy over a non-owning model
            // text proxy.
            var point = new LocationPointImplModelText(new LocationProxy(new ModelTextProxy(text, false)));

            // Going from (1, 2, 3) to (4, 2, 0) is a move of (3, 0, -3), which leaves the position
            // exactly at the new point.
            point.Point = new XYZProxy(4, 2, 0);

            Assert.Equal(new[] { 4.0, 2.0, 0.0 }, new[] { position[0], position[1], position[2] });
            Assert.Equal(4.0, point.Point.X);
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => point.Point = null);
            Assert.Equal("value", error.ParamName);
            // The rejected null leaves the position where the last set put it.
            Assert.Equal(4.0, position[0]);
        }

        [Fact]
        public void ConnectorSizesFollowItsShape() {
            var rectangular = (Part007::ConnectorElem*)NativeHost.Heap.New(8ul);
            Part007::Module1.SetConnectorShape(rectangular, (int)ConnectorProfileTypeProxy.Rectangular);
            // Width and height come from the element's built-in parameters, set here to 0.5 and
            // 0.25.
            Part007::Module1.SetElementParameterDouble((Element*)rectangular, (int)BuiltInParameterProxy.RBS_CONNECTOR_WIDTH, 0.5);
            Part007::Module1.SetElementParameterDouble((Element*)rectangular, (int)BuiltInParameterProxy.RBS_CONNECTOR_HEIGHT, 0.25);
            var box = new ConnectorElementProxy(rectangular, false);

            Assert.Equal(0.5, box.Width);
            Assert.Equal(0.25, box.Height);
            // A rectangular connector has no radius, which is reported as -1.
            Assert.Equal(-1.0, box.Radius);

            var round = (Part007::ConnectorElem*)NativeHost.Heap.New(8ul);
            Part007::Module1.SetConnectorShape(round, (int)ConnectorProfileTypeProxy.Round);
            var pipe = new ConnectorElementProxy(round, false);

            Assert.Equal(-1.0, pipe.Width);
            Assert.Equal(-1.0, pipe.Height);
            // A round connector with no diameter parameter throws on radius; once the diameter is
            // 0.5, the radius is half of it, 0.25.
            Assert.Throws<InvalidOperationExceptionProxy>(() => pipe.Radius);
            Part007::Module1.SetElementParameterDouble((Element*)round, (int)BuiltInParameterProxy.RBS_CONNECTOR_DIAMETER, 0.5);
            Assert.Equal(0.25, pipe.Radius);
        }

        [Fact]
        public void LeaderConverterWritesNullOnlyWhenNullIsAllowed() {
            Part007::Leader* native = (Part007::Leader*)1;

            Part007::Module1.ConvertLeaderToNative(null, &native, new ManagedProxyToNativeParameter("leader", ManagedProxyToNativeOption.AllowNull));
            Assert.True(native == null);

            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => {
                Part007::Leader* other;
                Part007::Module1.ConvertLeaderToNative(null, &other, new ManagedProxyToNativeParameter("leader", (ManagedProxyToNativeOption)0));
            });
            Assert.Equal("leader", error.ParamName);
        }

        [Fact]
        public void CustomFieldPropertiesBridgeCreatorRegistersItself() {
            // Calling create registers the creator under the interface it serves.
            ICustomFieldPropertiesBridgeCreator.create();

            Assert.IsType<ICustomFieldPropertiesBridgeCreator>(MapOfBridgeCreators.find(typeof(ICustomFieldPropertiesBase)));
        }
    }
}
