/*
 * Tests proxies for creation data, family loading, profiles and placement from one assembly,
 * shaping native objects by writing to fixed offsets. Creation data validate their arguments in a
 * fixed order and record which constructor built them. Family loading checks the source first,
 * then the target, then that the two differ, and only then copies the family and its category into
 * the target. File loading reads a category id and a type name from a text file. Profiles reject
 * helical curves and families whose category fails the check. Access as a family instance depends
 * on the native runtime class pointer.
 */
extern alias Part007;
extern alias Part008;
using System.Collections.Generic;
using Part008::Autodesk.Revit.Proxy.DB;
using Part008::Autodesk.Revit.Proxy.Creation;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part008Tests {
        /// <summary>
        /// Allocates 16 bytes for an owned native symbol; the profile test later writes its family
        /// pointer at byte offset 8.
        /// </summary>
        private static FamilySymbolProxy NewSymbol() {
            return new FamilySymbolProxy((Part008::FamilySymbol*)Part008::Module1.@new(16ul), true);
        }

        [Fact]
        public void CreationDataRejectsANonFiniteRotationAndKeepsAFiniteOne() {
            var data = new FamilyInstanceCreationDataProxy(new XYZProxy(0, 0, 0), null, Part008::Autodesk.Revit.Proxy.DB.Structure.StructuralTypeProxy.NonStructural);

            // NaN and infinity are both rejected with the value parameter named, and the angle
            // keeps its initial 0.
            var error = Assert.Throws<ArgumentExceptionProxy>(() => { data.RotateAngle = double.NaN; });
            Assert.Equal("value", error.ParamName);
            Assert.Throws<ArgumentExceptionProxy>(() => { data.RotateAngle = double.PositiveInfinity; });
            Assert.Equal(0.0, data.RotateAngle);

            data.RotateAngle = 1.5;
            Assert.Equal(1.5, data.RotateAngle);
        }

        [Fact]
        public void AdaptiveCreationDataRejectsANullSymbolBeforeANullPointList() {
            // With both arguments null, the symbol is the one reported, so the symbol check runs
            // before the point list check.
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => new FamilyInstanceCreationDataProxy(null, (IList<XYZProxy>)null));
            Assert.Equal("symbol", error.ParamName);

            FamilySymbolProxy symbol = NewSymbol();
            error = Assert.Throws<ArgumentNullExceptionProxy>(() => new FamilyInstanceCreationDataProxy(symbol, (IList<XYZProxy>)null));
            Assert.Equal("adaptivePoints", error.ParamName);
            // An empty but non-null point list is accepted, and m_ctorIndex records 9 for this
            // constructor.
            Assert.Equal(9, new FamilyInstanceCreationDataProxy(symbol, new List<XYZProxy>()).m_ctorIndex);
            symbol.Dispose();
        }

        [Fact]
        public void FacePlacementNeedsAFaceWithAReference() {
            FamilySymbolProxy symbol = NewSymbol();
            var face = new FaceProxy((GFace*)Part008::Module1.@new(8ul), true);

            // A face with no reference in its first pointer field is rejected, with the face
            // parameter named.
            var error = Assert.Throws<ArgumentExceptionProxy>(() => new FamilyInstanceCreationDataProxy(face, new XYZProxy(0, 0, 0), new XYZProxy(1, 0, 0), symbol));
            Assert.Equal("face", error.ParamName);

            // Once a pick is placed in the face's first pointer field, the placement is accepted
            // and recorded as constructor 7.
            Pick* pick = (Pick*)Part008::Module1.@new(8ul);
            *(Pick**)face.getNativeObjectAsConstGFace() = pick;
            Assert.Equal(7, new FamilyInstanceCreationDataProxy(face, new XYZProxy(0, 0, 0), new XYZProxy(1, 0, 0), symbol).m_ctorIndex);
            Part008::Module1.delete(pick, 8ul);
            face.Dispose();
            symbol.Dispose();
        }

        [Fact]
        public void LoadFamilyChecksRunInTheirOrderThenLoadsTheFamilyDocumentsFamily() {
            var project = new DocumentProxy((ADocument*)Part008::Module1.@new(8ul), true);
            // The family document's first byte is then set to 1, which marks it as a family
            // document; the project document has no such mark and is rejected.
            var family = new DocumentProxy((ADocument*)Part008::Module1.@new(16ul), true);
            *(byte*)family.getADocument() = 1;
            var target = new DocumentProxy((ADocument*)Part008::Module1.@new(8ul), true);

            // The checks fire in this order: a non-family document first, then a null target, then
            // loading into itself, and finally a failed load while the family document holds no
            // family.
            var notFamily = Assert.Throws<InvalidOperationExceptionProxy>(() => DocumentProxyFamilyUtil.LoadFamily(project, (DocumentProxy)null));
            Assert.Equal("This method can only be used with family documents.", notFamily.Message);
            var noTarget = Assert.Throws<ArgumentNullExceptionProxy>(() => DocumentProxyFamilyUtil.LoadFamily(family, (DocumentProxy)null));
            Assert.Equal("targetDocument", noTarget.ParamName);
            var itself = Assert.Throws<InvalidOperationExceptionProxy>(() => DocumentProxyFamilyUtil.LoadFamily(family, family));
            Assert.Equal("Cannot load family into itself.", itself.Message);
            var failed = Assert.Throws<InvalidOperationExceptionProxy>(() => DocumentProxyFamilyUtil.LoadFamily(family, target));
            Assert.Equal("Family loading failed.", failed.Message);

            var source = new FamilyProxy((Part008::Family*)Part008::Module1.@new(8ul), true);
            // The category id is written into the first eight bytes of the new native category.
            var category = (Part008::Category*)Part008::Module1.@new(8ul);
            *(long*)category = -2003000L;
            source.FamilyCategory = new CategoryProxy(category, false);
            *(Part008::Family**)((byte*)family.getADocument() + 8) = source.getNativeObjectAsFamily();
            // With the source family's pointer stored at byte offset 8 of the family document,
            // loading succeeds; the result belongs to the target and keeps the source's category
            // id.
            FamilyProxy loaded = DocumentProxyFamilyUtil.LoadFamily(family, target);
            Assert.True(loaded.Document.getADocument() == target.getADocument());
            Assert.Equal(-2003000L, loaded.FamilyCategory.Id.Value);

            Part008::Module1.delete(category, 8ul);
            source.Dispose();
            project.Dispose();
            family.Dispose();
            target.Dispose();
        }

        [Fact]
        public void LoadingFromAFamilyFileReadsTheFile() {
            var target = new DocumentProxy((ADocument*)Part008::Module1.@new(8ul), true);
            string path = System.IO.Path.GetTempFileName();
            // The file's first line is the category id, and the second is the type name offered
            // for symbol loading.
            System.IO.File.WriteAllLines(path, new[] { "-2003000", "Type A" });
            FamilyProxy family = null;
            FamilySymbolProxy symbol = null;

            Assert.True(DocumentProxyFamilyUtil.LoadFamily(target, path, ref family));
            Assert.True(family.Document.getADocument() == target.getADocument());
            Assert.Equal(-2003000L, family.FamilyCategory.Id.Value);
            // Asking for a type that the file does not list returns false and leaves the symbol
            // null.
            Assert.False(DocumentProxyFamilyUtil.LoadFamilySymbol(target, path, "Type B", ref symbol));
            Assert.Null(symbol);
            Assert.True(DocumentProxyFamilyUtil.LoadFamilySymbol(target, path, "Type A", ref symbol));
            Assert.Equal(-2003000L, symbol.Family.FamilyCategory.Id.Value);
            System.IO.File.Delete(path);
            // Once the file is deleted, loading returns false and resets the family reference to
            // null.
            Assert.False(DocumentProxyFamilyUtil.LoadFamily(target, path, ref family));
            Assert.Null(family);
            target.Dispose();
        }

        [Fact]
        public void CancelFamilyLoadOptionsNeverOverwrite() {
            var options = new CancelFamilyLoadOptionsProxy();
            bool overwrite = true;
            // Marker values let the test see that neither ref parameter changes.
            FamilySourceProxy source = (FamilySourceProxy)1;

            // Both callbacks return false and leave overwrite and source as the caller set them.
            Assert.False(options.OnFamilyFound(true, ref overwrite));
            Assert.False(options.OnSharedFamilyFound(null, false, ref source, ref overwrite));
            Assert.True(overwrite);
            Assert.Equal((FamilySourceProxy)1, source);
        }

        /// <summary>
        /// Builds a native list that holds one loop, and gives each curve the passed kind pointer
        /// in its first field; the plain profile passes null for every curve.
        /// </summary>
        private static Part008::CurveArrArray* NewLoops(params void*[] curveKinds) {
            var loops = (Part008::CurveArrArray*)Part008::Module1.@new(8ul);
            // The single loop is allocated and stored as the one 8-byte slot of the outer list
            // that NativeListAssign returns.
            var loop = (Part008::CurveArray*)Part008::Module1.@new(8ul);
            *(Part008::CurveArray**)Part008::Module1.NativeListAssign(loops, 1ul, 8ul) = loop;
            GCurve** curves = (GCurve**)Part008::Module1.NativeListAssign(loop, (ulong)curveKinds.Length, 8ul);
            for (int i = 0; i < curveKinds.Length; i++) {
                curves[i] = (GCurve*)Part008::Module1.@new(8ul);
                *(void**)curves[i] = curveKinds[i];
            }
            return loops;
        }

        [Fact]
        public void CurveLoopsProfileRejectsAHelicalCurve() {
            // The second curve carries the helix kind, so the whole set of loops is rejected.
            var helical = new CurveArrArrayProxy(NewLoops(null, Part008::Module1.HelixCurveKind()), true);
            var plain = new CurveArrArrayProxy(NewLoops(null, null), true);
            var profile = new CurveLoopsProfileProxy(null);

            var error = Assert.Throws<ArgumentExceptionProxy>(() => { profile.Profile = helical; });
            Assert.Equal("curveLoops", error.ParamName);
            // A rejected value is not stored, so the profile stays null.
            Assert.Null(profile.Profile);

            profile.Profile = plain;
            Assert.Same(plain, profile.Profile);
        }

        [Fact]
        public void SymbolProfileAcceptsOnlyProfileFamilies() {
            var familyNative = (Part008::Family*)Part008::Module1.@new(8ul);
            var family = new FamilyProxy(familyNative, true);
            // The symbol's byte offset 8 is then pointed at the family, so the profile check can
            // reach the family's category.
            FamilySymbolProxy symbol = NewSymbol();
            *(Part008::Family**)((byte*)symbol.getNativeObjectAsFamilySymbol() + 8) = familyNative;
            var category = (Part008::Category*)Part008::Module1.@new(8ul);
            *(long*)category = -2000023L;
            family.FamilyCategory = new CategoryProxy(category, false);
            var profile = new FamilySymbolProfileProxy(null, 0, 0, 0, false);

            // Category -2000023 fails the check, while a null symbol throws an argument null error
            // instead.
            var error = Assert.Throws<ArgumentExceptionProxy>(() => { profile.Profile = symbol; });
            Assert.Equal("familySymbol", error.ParamName);
            Assert.Throws<ArgumentNullExceptionProxy>(() => { profile.Profile = null; });

            *(long*)category = -2003000L;
            // After the same native category is changed to -2003000, the symbol is accepted and
            // stored.
            family.FamilyCategory = new CategoryProxy(category, false);
            profile.Profile = symbol;
            Assert.Same(symbol, profile.Profile);
            Part008::Module1.delete(category, 8ul);
            symbol.Dispose();
            family.Dispose();
        }

        [Fact]
        public void OwnedColumnAttachmentIsDestroyedOnDisposeAndItsBorrowerGoesInvalid() {
            var native = (Part008::ColumnAttachment*)Part008::Module1.@new(160ul);
            var owner = new ColumnAttachmentProxy(native, true);
            // A second, non-owning proxy over the same native attachment.
            var borrower = new ColumnAttachmentProxy(native, false);
            Assert.True(borrower.IsValidObject);

            owner.Dispose();

            Assert.False(owner.IsValidObject);
            // The owner's Dispose invalidates the borrower too, since the two share one native
            // object.
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsColumnAttachment(); });
            borrower.Dispose();
        }

        [Fact]
        public void AnElementOfAnotherClassIsNotAFamilyInstance() {
            var instance = new FamilyInstanceProxy((Part008::FamilyInstance*)Part008::Module1.@new(32ul), true);
            // Freshly allocated memory lacks the family instance runtime class, so unwrapping it
            // as a family instance throws an internal error.
            Assert.Throws<InternalExceptionProxy>(() => { instance.getNativeObjectAsFamilyInstance(); });

            *(ARuntimeClass**)instance.getNativeObjectAsElement() = Part008::Module1.FamilyInstanceRuntimeClass();
            // After the family instance runtime class is stored in the first pointer field, the
            // unwrap succeeds.
            Assert.True(instance.getNativeObjectAsFamilyInstance() != null);
            instance.Dispose();
        }

        [Fact]
        public void SettingAFamilyInstancePointMovesWhatItsGetterReads() {
            var document = Part008::Module1.@new(8ul);
            var native = (Part008::FamilyInstance*)Part008::Module1.@new(32ul);
            *(ARuntimeClass**)native = Part008::Module1.FamilyInstanceRuntimeClass();
            // The instance gets its runtime class and is registered in the document under id 7
            // before it is wrapped.
            NativeHost.Elements.Add(document, 7L, native);
            double* at = Part008::Module1.GetFamilyInstanceLocationPoint(native);
            at[0] = 10;
            at[1] = 20;
            // The location proxy comes from the Part007 assembly and is built around a non-owning
            // family instance proxy.
            var point = new LocationPointImplFamilyInstance(new Part007::Autodesk.Revit.Proxy.DB.LocationProxy(new FamilyInstanceProxy(native, false)));

            // Moving from (10, 20) to (12, 18, 0) leaves the getter reading exactly the new point.
            point.Point = new XYZProxy(12, 18, 0);

            Assert.Equal(new[] { 12.0, 18.0, 0.0 }, new[] { point.Point.X, point.Point.Y, point.Point.Z });
        }
    }
}
