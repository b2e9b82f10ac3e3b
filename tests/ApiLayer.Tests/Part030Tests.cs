/*
 * Checks rebar proxies. Native objects built from constructor arguments keep those arguments in
 * their first slots, and owners free what they own, leaving their borrowers invalid. The shape
 * definition creator accepts only owned objects, faces made from native are read-only, and
 * creating the update bridge registers it for its interface.
 */
extern alias Part030;
using Part030::Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part030Tests {
        [Fact]
        public void ShapeConstraintMadeFromItsParametersIsOwnedUntilDisposed() {
            var constraint = new RebarShapeConstraintRadiusProxy(new ElementIdProxy(7), (RebarShapeArcReferenceTypeProxy)1);
            Assert.True(constraint.IsValidObject);
            long* kept = (long*)constraint.getNativeObjectAsRebarShapeConstraint();
            // Element id 7 and the enum cast from 1 land in the first two 64-bit slots.
            Assert.Equal(new[] { 7L, 1L }, new[] { kept[0], kept[1] });
            // A base-type proxy borrowing the same native constraint, so it cannot outlive the
            // owner.
            var borrower = new RebarShapeConstraintProxy(constraint.getNativeObjectAsRebarShapeConstraint(), false);
            Assert.True(borrower.IsValidObject);

            constraint.Dispose();

            Assert.False(constraint.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { constraint.getNativeObjectAsRebarShapeConstraint(); });
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsRebarShapeConstraint(); });
            borrower.Dispose();
            // Disposing an already disposed owner again is expected to pass without an exception.
            constraint.Dispose();
        }

        [Fact]
        public void NativeObjectsKeepWhatTheyWereMadeFrom() {
            var document = (ADocument*)NativeHost.Heap.New(8);
            var definition = new RebarShapeDefinitionBySegmentsProxy(new DocumentProxy(document), 4);
            long* slots = (long*)definition.getNativeObjectAsRebarShapeDefinitionBySegments();
            // The definition keeps the document's native pointer in slot 0 and the segment count 4
            // in slot 1.
            Assert.True(slots[0] == (long)document);
            Assert.Equal(4L, slots[1]);

            var geometry = new RebarSpliceGeometryProxy(new XYZProxy(1, 2, 3), new XYZProxy(0, 0, 1));
            double* point = (double*)geometry.getNativeObjectAsRebarSpliceGeometry();
            // Point (1, 2, 3) fills the first three doubles and direction (0, 0, 1) the next
            // three.
            Assert.Equal(new[] { 1.0, 2.0, 3.0, 0.0, 0.0, 1.0 }, new[] { point[0], point[1], point[2], point[3], point[4], point[5] });
            definition.Dispose();
            geometry.Dispose();
        }

        [Fact]
        public void ShapeDefinitionCreatorRefusesABorrowedObject() {
            var definition = (Part030::RebarShapeDefinitionBySegments*)NativeHost.Heap.New(8);

            // Asking the creator for a borrower throws an internal error; only passing true yields
            // a proxy.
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

            // A null native face resets the ref target to null.
            Part030::Module1.FaceProxyFromNative(null, ref face);
            Assert.Null(face);
        }

        [Fact]
        public void UpdateServerBridgeIsRegisteredForItsInterface() {
            IRebarUpdateServerBridgeCreator.create();

            // The creator is looked up by the server interface type it was registered under.
            Assert.IsType<IRebarUpdateServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IRebarUpdateServerBase)));
        }
    }
}
