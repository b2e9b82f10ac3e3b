/*
 * Checks UI proxies that wrap native objects either as owner or as borrower. Disposing the owner
 * frees the native object and the borrower over it becomes invalid, while disposing a borrower
 * leaves the owner intact. A shared helper runs that check for each UI proxy type. Two more tests
 * check that save-as options own what they create and that creating the macro manager bridge
 * registers it for its server interface.
 */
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

            // A borrower disposed on its own must not free the scope the owner still holds.
            new SelectionProxy(scope, false).Dispose();
            Assert.True(owner.IsValidObject);
            Assert.True(owner.getNativeObjectAsModScope() == scope);

            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.False(borrower.IsValidObject);
            // Once the owner is gone, even its own accessor throws instead of handing out the
            // freed pointer.
            Assert.Throws<InvalidObjectExceptionProxy>(() => { owner.getNativeObjectAsModScope(); });
            borrower.Dispose();
        }

        [Fact]
        public void EachUIProxyWrapsAnOwnedOrBorrowedObject() {
            // Each line gives the helper a constructor for one proxy type and a validity probe, so
            // every listed type goes through the same owner-then-borrower sequence.
            OwnerAndBorrower((p, o) => new UIViewProxy((Part031::UIView*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new ThinLinesOptionsProxy((Part031::ThinLinesOptions*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new MacroManagerUIProxy((Part031::MacroManagerUI*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new PlugInManagerUIProxy((Part031::PlugInManagerUI*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new SelectionUIOptionsProxy((Part031::SelectionUIOptions*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new MacroManagerUIDataProxy((Part031::MacroManagerUIData*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new PlugInManagerUIDataProxy((Part031::PlugInManagerUIData*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new RevisionsOnSheetUIServiceDataProxy((Part031::RevisionsOnSheetUIServiceData*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new SiteLinkerUIDataProxy((Part031::SiteLinkerUIData*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new ViewSheetSetUIDataProxy((Part031::ViewSheetSetUIData*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new FedRampSupportServiceProxy((Part031::FedRampSupportService*)p, o), x => x.IsValidObject);
            OwnerAndBorrower((p, o) => new IFCExternalServiceUIDataProxy((Part031::IFCExternalServiceUIData*)p, o), x => x.IsValidObject);
        }

        // A block as large as the largest of these objects; the borrower sees the owner free it.
        private static void OwnerAndBorrower<T>(System.Func<nint, bool, T> wrap, System.Func<T, bool> isValid) where T : System.IDisposable {
            nint native = (nint)NativeHost.Heap.New(72);
            // Both proxies wrap the same block, the first as owner and the second as borrower.
            T owner = wrap(native, true);
            T borrower = wrap(native, false);
            Assert.True(isValid(borrower));

            // Disposing the owner alone must be enough to make the borrower report invalid.
            owner.Dispose();

            Assert.False(isValid(borrower));
            borrower.Dispose();
        }

        [Fact]
        public void SaveAsOptionsAreAlwaysOwnedAndGoneAfterDispose() {
            // The parameterless constructor creates its own native options, so there is nothing to
            // borrow.
            var options = new UISaveAsOptionsProxy();
            Assert.True(options.getNativeObjectAsUISaveAsOptions() != null);

            options.Dispose();

            Assert.Throws<InvalidObjectExceptionProxy>(() => { options.getNativeObjectAsUISaveAsOptions(); });
        }

        [Fact]
        public void MacroManagerBridgeIsRegisteredForItsServerInterface() {
            IMacroManagerUIServerBridgeCreator.create();

            // Creating the bridge registers its creator in the shared map under the server
            // interface type.
            Assert.IsType<IMacroManagerUIServerBridgeCreator>(MapOfBridgeCreators.find(typeof(IMacroManagerUIServerBase)));
        }
    }
}
