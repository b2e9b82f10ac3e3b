/*
 * Checks that a text range copy gets its own native storage holding the same values, and that a
 * borrowed formatted text proxy becomes invalid once its owner is disposed.
 */
extern alias Part019;
using Part019::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part019Tests {
        [Fact]
        public void TextRangeFromStartAndLengthIsCopied() {
            var original = new TextRangeProxy(3, 5);
            var copy = new TextRangeProxy(original);
            Part019::TextRange* copied = copy.getNativeObjectAsTextRange();

            Assert.True(copied != original.getNativeObjectAsTextRange());
            // The first eight bytes of each native range are compared as one long, so a new (3, 5)
            // range must match the copy and (3, 6) must not.
            Assert.Equal(*(long*)new TextRangeProxy(3, 5).getNativeObjectAsTextRange(), *(long*)copied);
            Assert.NotEqual(*(long*)new TextRangeProxy(3, 6).getNativeObjectAsTextRange(), *(long*)copied);

            original.Dispose();
            Assert.Equal(*(long*)new TextRangeProxy(3, 5).getNativeObjectAsTextRange(), *(long*)copy.getNativeObjectAsTextRange());
            // Copying from a disposed proxy throws instead of reading its freed native range.
            Assert.Throws<InvalidObjectExceptionProxy>(() => new TextRangeProxy(original));
            copy.Dispose();
        }

        [Fact]
        public void FormattedTextIsWrappedAsOwnerOrBorrower() {
            var text = (Part019::FormattedText*)NativeHost.Heap.New(24);
            var owner = new FormattedTextProxy(text, true);
            var borrower = new FormattedTextProxy(text, false);
            Assert.True(borrower.getNativeObjectAsFormattedText() == text);

            owner.Dispose();

            Assert.False(borrower.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsFormattedText(); });
            borrower.Dispose();
        }
    }
}
