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

            constraint.Dispose();

            Assert.False(constraint.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { constraint.getNativeObjectAsRebarShapeConstraint(); });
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
        }

        [Fact]
        public void NullFaceFromNativeStaysNull() {
            FaceProxy face = null;

            Part030::Module1.FaceProxyFromNative(null, ref face);

            Assert.Null(face);
        }

        [Fact]
        public void UpdateServerBridgeIsRegisteredForItsInterface() {
            IRebarUpdateServerBridgeCreator.create();

            Assert.IsType<IRebarUpdateServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IRebarUpdateServerBase)));
        }

        [Fact]
        public void BorrowedShapeConstraintTurnsInvalidOnceItsOwnerFreesIt() {
            var owner = new RebarShapeConstraintRadiusProxy(new ElementIdProxy(7), default(RebarShapeArcReferenceTypeProxy));
            var borrower = new RebarShapeConstraintProxy(owner.getNativeObjectAsRebarShapeConstraint(), false);
            Assert.True(borrower.IsValidObject);

            owner.Dispose();

            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsRebarShapeConstraint(); });
            borrower.Dispose();
        }

        [Fact]
        public void EnumReadFromNativeKeepsTheNativeValue() {
            int native = 2;
            RebarDeformationTypeProxy value = default(RebarDeformationTypeProxy);

            Part030::Module1.ConvertRebarDeformationTypeFromNative((Part030::RebarDeformationType.Enum*)&native, ref value);

            Assert.Equal(2, (int)value);
        }
    }
}
