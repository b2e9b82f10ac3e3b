/*
 * Tests the slab shape editor proxy against a native editor built in memory. Entities are added
 * through Module1 and read back from it, crease proxies are tied to an editor and an entity id,
 * and ModifySubElement's checks are probed one at a time in the order they run. The file also
 * checks that a compound structure layer keeps its width, function and material, and that
 * conversion to native writes a null pointer only when its parameter allows null.
 */
extern alias Part027;
using Part027::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;
using EntityType = Part027::SlabShapeEditorNative.EntityType;

namespace ApiLayer.Tests {
    public unsafe class Part027Tests {
        /// <summary>
        /// Allocates a raw native editor for the tests; wrapping it with true makes the proxy its
        /// owner.
        /// </summary>
        private static Part027::SlabShapeEditorNative* NewEditor() {
            return (Part027::SlabShapeEditorNative*)Part027::Module1.@new(40ul);
        }

        /// <summary>
        /// Constructs the native crease for the given editor and entity id, then wraps it as an
        /// owned proxy, so the caller must dispose the proxy.
        /// </summary>
        private static SlabShapeCreaseProxy NewCrease(Part027::SlabShapeEditorNative* editor, int id) {
            var crease = (Part027::SlabShapeCrease*)Part027::Module1.@new(32ul);
            Part027::Module1.ConstructSlabShapeSubElement(crease, editor, id);
            return new SlabShapeCreaseProxy(crease, true);
        }

        [Fact]
        public void ModifySubElementChecksNullThenDisabledThenKindThenNativeError() {
            var native = NewEditor();
            var editor = new SlabShapeEditorProxy(native, true);
            int creaseId = Part027::Module1.SlabShapeEditorAddEntity(native, EntityType.kCreaseTypeUserDrawn);
            int vertexId = Part027::Module1.SlabShapeEditorAddEntity(native, EntityType.kVertexTypeCorner);
            var crease = NewCrease(native, creaseId);
            // A crease proxy over a vertex entity, used to reach the kind check with an object
            // that is not a crease.
            var vertexAsCrease = NewCrease(native, vertexId);

            // A new editor is disabled: the null check still comes first, then the disabled check
            // comes before the kind check.
            Assert.False(editor.IsEnabled);
            Assert.Throws<ArgumentNullExceptionProxy>(() => editor.ModifySubElement((SlabShapeCreaseProxy)null, 1.0));
            Assert.Throws<InvalidOperationExceptionProxy>(() => editor.ModifySubElement(vertexAsCrease, 1.0));

            editor.Enable();
            // Once the editor is enabled, the disabled check passes and the vertex entity fails
            // the kind check instead.
            Assert.Throws<ArgumentExceptionProxy>(() => editor.ModifySubElement(vertexAsCrease, 1.0));
            // A valid crease with a NaN offset gets past the earlier checks and is refused later
            // in the call.
            Assert.Throws<InvalidOperationExceptionProxy>(() => editor.ModifySubElement(crease, double.NaN));

            editor.ModifySubElement(crease, 1.5);
            // The offset is read back from the native editor, showing that the call reached it.
            Assert.Equal(1.5, Part027::Module1.GetSlabShapeEntityOffset(native, creaseId));

            crease.Dispose();
            vertexAsCrease.Dispose();
            editor.Dispose();
        }

        [Fact]
        public void EnableStartsAnEditingSessionOnlyWhenTheEditorIsDisabled() {
            var native = NewEditor();
            var editor = new SlabShapeEditorProxy(native, true);
            int creaseId = Part027::Module1.SlabShapeEditorAddEntity(native, EntityType.kCreaseTypeBoundary);
            var crease = NewCrease(native, creaseId);
            editor.Enable();
            editor.ModifySubElement(crease, 2.5);

            // Enabling an editor that is already enabled keeps the current session, so the 2.5
            // offset set above is still there.
            editor.Enable();

            Assert.True(editor.IsEnabled);
            Assert.Equal(2.5, Part027::Module1.GetSlabShapeEntityOffset(native, creaseId));
            crease.Dispose();
            editor.Dispose();
        }

        [Fact]
        public void EachCreaseGivesBackTheCurveItWasDrawnWith() {
            var native = NewEditor();
            var editor = new SlabShapeEditorProxy(native, true);
            var first = (GCurve*)Part027::Module1.@new(8ul);
            var second = (GCurve*)Part027::Module1.@new(8ul);
            // Each added entity records the curve pointer it was given, and the crease proxy's
            // Curve wraps that same pointer.
            var crease = NewCrease(native, Part027::Module1.SlabShapeEditorAddEntity(native, EntityType.kCreaseTypeUserDrawn, first));
            var other = NewCrease(native, Part027::Module1.SlabShapeEditorAddEntity(native, EntityType.kCreaseTypeBoundary, second));

            Assert.True(crease.Curve.getNativeObjectAsGCurve() == first);
            Assert.True(other.Curve.getNativeObjectAsGCurve() == second);

            crease.Dispose();
            other.Dispose();
            editor.Dispose();
        }

        [Fact]
        public void CompoundStructureLayerIsBuiltFromWidthFunctionAndMaterial() {
            // The function is passed as an enum cast from 3 and reads back as the plain number 3.
            var layer = new CompoundStructureLayerProxy(0.25, (MaterialFunctionAssignmentProxy)3, new ElementIdProxy(42L));
            var native = layer.getNativeObjectAsCompoundStructureLayer();

            Assert.Equal(0.25, Part027::Module1.GetCompoundStructureLayerWidth(native));
            Assert.Equal(3, Part027::Module1.GetCompoundStructureLayerFunction(native));
            Assert.Equal(42L, Part027::Module1.GetCompoundStructureLayerMaterialId(native));
            layer.Dispose();
            Assert.Throws<InvalidObjectExceptionProxy>(() => { layer.getNativeObjectAsCompoundStructureLayer(); });
        }

        [Fact]
        public void NullProxyIsWrittenOnlyWhenAConversionParameterAllowsIt() {
            // The layer pointer and the string start with known contents, so the calls below can
            // be seen to leave them alone.
            var layer = (Part027::CompoundStructureLayer*)NativeHost.Heap.New(24ul);
            Part027::CompoundStructureLayer* nativeLayer = layer;
            void* text = NativeHost.Heap.New(8ul);
            NativeHost.Strings.Assign(text, "kept");

            // With no conversion parameter, a null proxy writes nothing: the pointer and the text
            // stay as they were.
            Part027::Module1.ConvertCompoundLayerToNative(null, &nativeLayer, null);
            Part027::Module1.ConvertStringToNative(null, (Part027::AString*)text, null);
            Assert.True(nativeLayer == layer);
            Assert.Equal("kept", new string(NativeHost.Strings.Chars(text)));

            // AllowNull lets the same null proxy clear the native pointer.
            Part027::Module1.ConvertCompoundLayerToNative(null, &nativeLayer, new ManagedProxyToNativeParameter("layer", ManagedProxyToNativeOption.AllowNull));
            Assert.True(nativeLayer == null);
        }
    }
}
