extern alias Part030;
using Part030::Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part030Tests {
        [Fact]
        public void ShapeConstraintMadeFromItsParametersIsOwnedUntilDisposed() {
            var constraint = new RebarShapeConstraintRadiusProxy(new ElementIdProxy(7), default(RebarShapeArcReferenceTypeProxy));
            Assert.True(constraint.IsValidObject);
            Assert.True(constraint.getNativeObjectAsRebarShapeConstraint() != null);
            var borrower = new RebarShapeConstraintProxy(constraint.getNativeObjectAsRebarShapeConstraint(), false);
            Assert.True(borrower.IsValidObject);

            constraint.Dispose();

            Assert.False(constraint.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { constraint.getNativeObjectAsRebarShapeConstraint(); });
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsRebarShapeConstraint(); });
            borrower.Dispose();
            constraint.Dispose();
        }

        [Fact]
        public void ShapeDefinitionCreatorRefusesABorrowedObject() {
            var definition = (Part030::RebarShapeDefinitionBySegments*)NativeHost.Heap.New(8);

            Assert.Throws<InternalExceptionProxy>(() => { Part030::Module1.RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator(definition, false); });

            var owner = (RebarShapeDefinitionBySegmentsProxy)Part030::Module1.RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator(definition, true);
            Assert.True(owner.getNativeObjectAsRebarShapeDefinitionBySegments() == definition);
            owner.Dispose();
        }

        [Fact]
        public void SpliceRejectsANullNativeObject() {
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => { new RebarSpliceProxy(null); });
            Assert.Equal("object", error.ParamName);
        }

        [Fact]
        public void FaceFromNativeIsMarkedReadOnly() {
            var native = (GFace*)NativeHost.Heap.New(8);
            FaceProxy face = null;

            Part030::Module1.FaceProxyFromNative(native, ref face);

            Assert.True(face.m_isReadOnly);
            Assert.True(face.getNativeObjectAsConstGFace() == native);

            Part030::Module1.FaceProxyFromNative(null, ref face);
            Assert.Null(face);
        }

        [Fact]
        public void UpdateServerBridgeIsRegisteredForItsInterface() {
            IRebarUpdateServerBridgeCreator.create();

            Assert.IsType<IRebarUpdateServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IRebarUpdateServerBase)));
        }
    }
}
