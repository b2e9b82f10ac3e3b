extern alias Part031;
using Part031::Autodesk.Revit.Proxy.UI;
using Part031::Autodesk.Revit.Proxy.UI.Selection;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part031Tests {
        [Fact]
        public void OwnedSelectionIsFreedOnDisposeAndItsBorrowersSeeIt() {
            var scope = (Part031::ModScope*)NativeHost.Heap.New(112);
            var owner = new SelectionProxy(scope, true);
            var borrower = new SelectionProxy(scope, false);
            Assert.True(owner.IsValidObject);
            Assert.True(borrower.IsValidObject);

            new SelectionProxy(scope, false).Dispose();
            Assert.True(owner.IsValidObject);
            Assert.True(owner.getNativeObjectAsModScope() == scope);

            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsModScope(); });
            borrower.Dispose();
        }

        [Fact]
        public void SaveAsOptionsAreAlwaysOwnedAndGoneAfterDispose() {
            var options = new UISaveAsOptionsProxy();
            Assert.True(options.getNativeObjectAsUISaveAsOptions() != null);

            options.Dispose();

            Assert.Throws<InvalidObjectExceptionProxy>(() => { options.getNativeObjectAsUISaveAsOptions(); });
        }

        [Fact]
        public void MacroManagerBridgeIsRegisteredForItsServerInterface() {
            IMacroManagerUIServerBridgeCreator.create();

            Assert.IsType<IMacroManagerUIServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IMacroManagerUIServerBase)));
        }
    }
}
