extern alias Part033;
using Part033::Autodesk.Revit.Proxy.DB;
using Part033::Autodesk.Revit.Proxy.DB.Structure;
using Part033::Autodesk.Revit.Proxy.DB.Structure.StructuralSections;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part033Tests {
        [Fact]
        public void FixedNumberRuleNeedsAtLeastOneLine() {
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleFixedNumberProxy(0));
            var rule = new LayoutRuleFixedNumberProxy(3);

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.NumberOfLines = 0; });

            Assert.Equal(3, rule.NumberOfLines);
            rule.NumberOfLines = 1;
            Assert.Equal(1, rule.NumberOfLines);
        }

        [Fact]
        public void MaximumSpacingRuleKeepsItsSpacingInRange() {
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleMaximumSpacingProxy(0.0));
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleMaximumSpacingProxy(30000.0));
            var rule = new LayoutRuleMaximumSpacingProxy(1e-9);

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = 30000.0; });

            Assert.Equal(1e-9, rule.Spacing);
        }

        [Fact]
        public void FixedDistanceRuleKeepsItsSpacingInRange() {
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleFixedDistanceProxy(5e-10, default(BeamSystemJustifyTypeProxy)));
            var rule = new LayoutRuleFixedDistanceProxy(29999.0, default(BeamSystemJustifyTypeProxy));

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = -1.0; });

            Assert.Equal(29999.0, rule.Spacing);
        }

        [Fact]
        public void ClearSpacingRuleAcceptsZeroButNotNegativeOrTooLarge() {
            Assert.Throws<ArgumentExceptionProxy>(() => new LayoutRuleClearSpacingProxy(-1e-9, default(BeamSystemJustifyTypeProxy)));
            var rule = new LayoutRuleClearSpacingProxy(0.0, default(BeamSystemJustifyTypeProxy));

            Assert.Throws<ArgumentExceptionProxy>(() => { rule.Spacing = 30000.0; });

            Assert.Equal(0.0, rule.Spacing);
        }

        [Fact]
        public void RectangularBarSectionIsBuiltFromItsDimensionsAndOwned() {
            var section = new StructuralSectionRectangularBarProxy(0.2, 0.4, 0.1, 0.2, 0.0, 0.08, 1.2, 600.0, 1e-3, 2e-4, 5e-3, 2e-3, 8e-3, 4e-3, 7e-4, 3e-3, 0.0, 0.06, 0.06);
            double* dimensions = (double*)section.getNativeObjectAsStructuralSection();
            Assert.Equal(0.2, dimensions[0]);
            Assert.Equal(0.4, dimensions[1]);
            Assert.Equal(600.0, dimensions[7]);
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

            borrower.Dispose();
            Assert.True(owner.IsValidObject);
            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsConnectionTypeChangedServiceData(); });
        }

        [Fact]
        public void ConnectionTypeChangedBridgeIsRegisteredForItsServerInterface() {
            IConnectionTypeChangedServerBridgeCreator.create();

            Assert.IsType<IConnectionTypeChangedServerBridgeCreator>(global::MapOfBridgeCreators.find(typeof(IConnectionTypeChangedServerBase)));
        }
    }
}
