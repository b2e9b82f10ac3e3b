/*
 * These tests cover a generated interop layer for structural types. Beam-system layout rules check
 * their numeric inputs in both the constructor and the setter, and a rejected set keeps the old
 * value. Section and service-data proxies own or borrow native blocks, and disposal invalidates
 * every proxy on the same pointer. The converters move proxies, lists, maps and interface
 * implementations into and out of native blocks laid out as a count followed by elements. The last
 * two tests cover FormatStrings with AString cleanup and the mapping of failed HRESULTs to
 * exceptions.
 */
extern alias Part007;
extern alias Part016;
extern alias Part033;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Part033::Autodesk.Revit.Proxy.DB;
using Part033::Autodesk.Revit.Proxy.DB.Structure;
using Part033::Autodesk.Revit.Proxy.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part033Tests {
        [Fact]
        public void FixedNumberRuleNeedsAtLeastOneLine() {
            // A count of zero is rejected both at construction and through the setter, each time
            // with ArgumentExceptionProxy.
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleFixedNumberProxy(0));
            var rule = new LayoutRuleFixedNumberProxy(3);

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.NumberOfLines = 0; });

            // The rejected set of zero left the earlier value of 3 in place.
            Assert.Equal(3, rule.NumberOfLines);
            rule.NumberOfLines = 1;
            Assert.Equal(1, rule.NumberOfLines);
        }

        [Fact]
        public void MaximumSpacingRuleKeepsItsSpacingInRange() {
            // Zero and 30000.0 are both rejected, while 1e-9 is accepted, so the spacing must be
            // strictly positive and below 30000.0.
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleMaximumSpacingProxy(0.0));
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleMaximumSpacingProxy(30000.0));
            var rule = new LayoutRuleMaximumSpacingProxy(1e-9);

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = 30000.0; });

            // After the failed set, the spacing still equals the exact constructor value.
            Assert.Equal(1e-9, rule.Spacing);
        }

        [Fact]
        public void FixedDistanceRuleKeepsItsSpacingInRange() {
            // 5e-10 is rejected here even though the maximum-spacing rule accepts 1e-9, and
            // 29999.0 is accepted.
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleFixedDistanceProxy(5e-10, default(BeamSystemJustifyTypeProxy)));
            var rule = new LayoutRuleFixedDistanceProxy(29999.0, default(BeamSystemJustifyTypeProxy));

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = -1.0; });

            Assert.Equal(29999.0, rule.Spacing);
        }

        [Fact]
        public void ClearSpacingRuleAcceptsZeroButNotNegativeOrTooLarge() {
            // Unlike the other spacing rules, a clear spacing of zero is valid; only negative
            // values and 30000.0 fail.
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleClearSpacingProxy(-1e-9, default(BeamSystemJustifyTypeProxy)));
            var rule = new LayoutRuleClearSpacingProxy(0.0, default(BeamSystemJustifyTypeProxy));

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = 30000.0; });

            Assert.Equal(0.0, rule.Spacing);
        }

        [Fact]
        public void RectangularBarSectionIsBuiltFromItsDimensionsAndOwned() {
            // Nineteen dimensions are passed in, and the native section is then read as a flat
            // array of doubles.
            var section = new StructuralSectionRectangularBarProxy(0.2, 0.4, 0.1, 0.2, 0.0, 0.08, 1.2, 600.0, 1e-3, 2e-4, 5e-3, 2e-3, 8e-3, 4e-3, 7e-4, 3e-3, 0.0, 0.06, 0.06);
            double* dimensions = (double*)section.getNativeObjectAsStructuralSection();
            // Slots 0, 1 and 7 hold the 1st, 2nd and 8th arguments (0.2, 0.4 and 600.0), so
            // argument order is kept in native memory.
            Assert.Equal(0.2, dimensions[0]);
            Assert.Equal(0.4, dimensions[1]);
            Assert.Equal(600.0, dimensions[7]);
            // A borrowing view on the same block is also invalidated when the owning section is
            // disposed.
            var view = new StructuralSectionRectangularBarProxy((Part033::StructuralSectionRectangularBar*)dimensions, false);

            section.Dispose();

            Assert.False(section.IsValidObject);
            Assert.False(view.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { view.getNativeObjectAsStructuralSection(); });
        }

        [Fact]
        public void ConnectionTypeChangedServiceDataIsOwnedAndFreedOnDispose() {
            var data = (Part033::ConnectionTypeChangedServiceData*)Part033::Module1.@new(40);
            var owner = new ConnectionTypeChangedServiceDataProxy(data, true);
            var borrower = new ConnectionTypeChangedServiceDataProxy(data, false);
            Assert.True(borrower.IsValidObject);

            // Disposing the borrower frees nothing, and the owner stays valid until it is disposed
            // itself.
            borrower.Dispose();
            Assert.True(owner.IsValidObject);
            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsConnectionTypeChangedServiceData(); });
        }

        [Fact]
        public void ConnectionTypeChangedBridgeIsRegisteredForItsServerInterface() {
            // create() registers the creator, so a lookup by the server base interface type
            // returns a creator of that type.
            IConnectionTypeChangedServerBridgeCreator.create();

            Assert.IsType<IConnectionTypeChangedServerBridgeCreator>(global::MapOfBridgeCreators.find(typeof(IConnectionTypeChangedServerBase)));
        }

        [Fact]
        public void ValueConvertersWriteTheirValue() {
            var service = new ExternalServiceIdProxy(new Guid("0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0"));
            Guid serviceId = Guid.Empty;
            // The 16-byte Guid is copied straight into the native id slot.
            Part033::Module1.WriteExternalServiceId(ref service, (Part007::ExternalServiceId*)&serviceId, null);
            Assert.Equal(service.Guid, serviceId);

            long* ids = stackalloc long[3];
            // The three element ids are written as three consecutive longs in constructor order,
            // and -1 passes through unchanged.
            Part033::Module1.WriteLinkElementId(new LinkElementIdProxy(new ElementIdProxy(-1), new ElementIdProxy(7), new ElementIdProxy(12)), (Part007::HostOrLinkElementId*)ids, null, default);
            Assert.Equal(new long[] { -1, 7, 12 }, new[] { ids[0], ids[1], ids[2] });
        }

        [Fact]
        public void ValueConvertersRefuseANullProxyUnlessNullIsAllowed() {
            // The default option does not allow null, so each converter below must throw
            // ArgumentNullExceptionProxy.
            var required = new ManagedProxyToNativeParameter("value", default(ManagedProxyToNativeOption));
            Assert.Throws<ArgumentNullExceptionProxy>(() => { ElementIdProxy none = null; long id; Part033::Module1.WriteElementId(ref none, (ElementId*)&id, required); });
            Assert.Throws<ArgumentNullExceptionProxy>(() => { double* point = stackalloc double[3]; Part033::Module1.WriteXyz(null, (XYZUtils.XYZ*)point, required, default); });
            Assert.Throws<ArgumentNullExceptionProxy>(() => { Part016::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy none = null; Guid id; Part033::Module1.WriteFailureDefinitionId(ref none, (Part033::FailureDefinitionId*)&id, required, default); });

            ElementIdProxy nothing = null;
            long allowed = 5;
            // With AllowNull, a null element id is written as -1, replacing the sentinel 5.
            Part033::Module1.WriteElementId(ref nothing, (ElementId*)&allowed, new ManagedProxyToNativeParameter("value", ManagedProxyToNativeOption.AllowNull));
            Assert.Equal(-1L, allowed);
        }

        [Fact]
        public void ListConvertersCarryEveryElementToNativeAndBack() {
            IList<ElementIdProxy> ids = new List<ElementIdProxy> { new ElementIdProxy(3), new ElementIdProxy(-1), new ElementIdProxy(42) };
            jx idList = default;
            // This round trip keeps order and the -1 id: [3, -1, 42] comes back as [3, -1, 42].
            Part033::Module1.ConvertElementIdListToNative(ref ids, &idList, null);
            IList<ElementIdProxy> idsBack = null;
            Part033::Module1.MarshalElementIdListFromNative(&idList, ref idsBack);
            Assert.Equal(new long[] { 3, -1, 42 }, idsBack.Select(id => id.Value));

            IList<IList<int>> rows = new List<IList<int>> { new List<int> { 1, 2 }, new List<int>(), new List<int> { 7 } };
            Part033::HandleU table = default;
            // The empty inner list must survive the round trip, and it shows up as "" in the
            // joined rows "1,2", "", "7".
            Part033::Module1.ToNativeIntArrayList(ref rows, &table, null);
            IList<IList<int>> rowsBack = null;
            Part033::Module1.ToManagedIntArrayList(&table, ref rowsBack);
            Assert.Equal(new[] { "1,2", "", "7" }, rowsBack.Select(row => string.Join(",", row)));
        }

        [Fact]
        public void OneWayListConvertersReadAndWriteEveryElement() {
            // A native list here points to a block: [count][elements inline].
            long* idBlock = (long*)Part033::Module1.@new(24);
            // Count 2 is followed by ids 8 and 9, which fills the 24 bytes.
            idBlock[0] = 2; idBlock[1] = 8; idBlock[2] = 9;
            ICollection<ElementIdProxy> idSet = null;
            // The handle is the address of the slot holding the block pointer, not the block
            // itself.
            Part033::Module1.ToManagedElementIdSet((crs_impl.ElementIdSetHandle*)&idBlock, ref idSet);
            Assert.Equal(new long[] { 8, 9 }, idSet.Select(id => id.Value));

            var failure = new Guid("11111111-2222-3333-4444-555555555555");
            long* failureBlock = (long*)Part033::Module1.@new(24);
            // The Guid fills longs 1 and 2, which is why the block is 8 bytes of count plus 16
            // bytes of Guid.
            failureBlock[0] = 1; *(Guid*)(failureBlock + 1) = failure;
            IList<Part016::Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy> failures = null;
            Part033::Module1.ToManagedFailureDefinitionIdList((Part033::FailureIdArrayHandle*)&failureBlock, ref failures);
            Assert.Equal(failure, Assert.Single(failures).Guid);

            var pick = (Pick*)Part033::Module1.@new(8);
            long* pickBlock = (long*)Part033::Module1.@new(16);
            // Reference lists store pointers to Pick objects rather than the objects inline.
            pickBlock[0] = 1; pickBlock[1] = (long)pick;
            IList<ReferenceProxy> owned = null;
            Part033::Module1.ToManagedReferenceList((Part033::NativeHandleFour*)&pickBlock, ref owned);
            Assert.True(Assert.Single(owned).getNativeObjectAsPick() == pick);
            // Reading takes ownership by zeroing the element slot, so the proxy in owned must be
            // disposed at the end.
            Assert.Equal(0L, pickBlock[1]);

            IList<ReferenceProxy> references = new List<ReferenceProxy> { owned[0] };
            long* written = null;
            Part033::Module1.ToNativeReferenceList(ref references, (Part033::HandleL*)&written, null);
            // Writing back produces [1][pick], the same pointer and not a copy.
            Assert.Equal(new[] { 1L, (long)pick }, new[] { written[0], written[1] });

            IDictionary<Guid, Guid> map = new Dictionary<Guid, Guid> { [failure] = Guid.Empty };
            Guid* pairs = null;
            Part033::Module1.ToNativeGuidMap(ref map, (Part033::crs.GuidMapHandle*)&pairs, null);
            Assert.Equal(1L, *(long*)pairs);
            // Each map entry follows the count as a key Guid (longs 1–2) and then its value Guid
            // (longs 3–4).
            Assert.Equal(new[] { failure, Guid.Empty }, new[] { *(Guid*)((long*)pairs + 1), *(Guid*)((long*)pairs + 3) });

            var loop = (Part007::CurveLoop*)Part033::Module1.@new(8);
            IList<Part007::Autodesk.Revit.Proxy.DB.CurveLoopProxy> loops = new List<Part007::Autodesk.Revit.Proxy.DB.CurveLoopProxy> { new(loop, false) };
            long* loopBlock = null;
            Part033::Module1.ConvertCurveLoopListToNative(ref loops, (Part033::ajq*)&loopBlock, null);
            // The curve loop list stores the loop's pointer as given, behind a count of 1.
            Assert.Equal(new[] { 1L, (long)loop }, new[] { loopBlock[0], loopBlock[1] });
            owned[0].Dispose();
        }

        /// <summary>
        /// Empty implementations are enough because only object identity is checked.
        /// </summary>
        private class BeamSectionChange : IExtElemChangeBeamSectionBase { }

        private class ConnectionsProvider : IStructuralConnectionsProviderBase { }

        [Fact]
        public void InterfaceConvertersHandTheImplementationToNative() {
            IExtElemChangeBeamSectionBase change = new BeamSectionChange();
            Part033::IExtElemChangeBeamSection* nativeChange = null;
            Part033::Module1.MarshalBeamSectionToNative(ref change, &nativeChange, null, default);
            // The first word of the native object holds a GCHandle, and FromIntPtr recovers the
            // very same managed instance.
            Assert.Same(change, GCHandle.FromIntPtr(*(nint*)nativeChange).Target);

            IStructuralConnectionsProviderBase provider = new ConnectionsProvider();
            Part033::IStructuralConnectionsProvider* nativeProvider = null;
            Part033::Module1.MarshalConnectionsProviderToNative(ref provider, &nativeProvider, null, default);
            Assert.Same(provider, GCHandle.FromIntPtr(*(nint*)nativeProvider).Target);

            // The owner-slot converters hand over the same way.
            nint* changeSlot = null, providerSlot = null;
            // The slot converters store a pointer whose first word is likewise a GCHandle to the
            // implementation.
            Part033::Module1.ConvertBeamSectionBaseToNative(ref change, (Part033::NativeWord005*)&changeSlot, null);
            Part033::Module1.ToNativeConnectionsProvider(ref provider, (Part033::NativeWord011*)&providerSlot, null);
            Assert.Same(change, GCHandle.FromIntPtr(*changeSlot).Target);
            Assert.Same(provider, GCHandle.FromIntPtr(*providerSlot).Target);

            IStructuralConnectionsProviderBase none = null;
            // With AllowNull, a null provider is written as a null native pointer.
            Part033::Module1.MarshalConnectionsProviderToNative(ref none, &nativeProvider, new ManagedProxyToNativeParameter("provider", ManagedProxyToNativeOption.AllowNull), default);
            Assert.True(nativeProvider == null);
            Assert.Throws<ArgumentNullExceptionProxy>(() => { IExtElemChangeBeamSectionBase missing = null; Part033::IExtElemChangeBeamSection* p; Part033::Module1.MarshalBeamSectionToNative(ref missing, &p, new ManagedProxyToNativeParameter("change", default(ManagedProxyToNativeOption)), default); });
        }

        [Fact]
        public void FormatStringsFillsInEachArgument() {
            Part033::AString text = default;
            // Both %s and %ls take these wide strings: "Beam", "Level 1", then "a" and "b" back to
            // back give "Beam of Level 1: ab".
            fixed (char* format = "%s of %ls: %s%s", beam = "Beam", level = "Level 1", a = "a", b = "b")
                Part033::Module1.FormatStrings(&text, format, beam, level, a, b);
            string result = null;
            // The text is read into a managed string before DestructAString releases the native
            // storage it depends on.
            Part033::Module1.ReadAString(&text, ref result, default);
            Part033::Module1.DestructAString(&text);

            Assert.Equal("Beam of Level 1: ab", result);
        }

        [Fact]
        public void AFailedHResultRaisesAMemoryOrOleException() {
            // Code 14 maps to OutOfMemoryException, while code 5 becomes a COMException whose
            // ErrorCode is 0x80070000 | 5 = 0x80070005.
            Assert.Throws<OutOfMemoryException>(() => Part033::Module1.ThrowOnFailure(Part033::Module1.HRESULT_FROM_WIN32(14)));
            var ole = Assert.Throws<COMException>(() => Part033::Module1.ThrowOnFailure(Part033::Module1.HRESULT_FROM_WIN32(5)));
            Assert.Equal(unchecked((int)0x80070005), ole.ErrorCode);
        }
    }
}
