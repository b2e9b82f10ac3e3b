/*
 * Checks ownership rules for element comparer proxies. An owner frees its native object on dispose
 * and the borrowers over the same pointer then report invalid, while disposing a borrower leaves
 * the others usable. Further tests check null rejection for integer ranges and Guid equality for
 * numbering schema types.
 */
extern alias Part028;
using Part028::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part028Tests {
        [Fact]
        public void ComparerByIdDataOwnsItsNativeDataAndReleasesItOnDispose() {
            // The parameterless constructor creates and owns the native data; the pointer
            // constructor below only borrows it.
            var owner = new ElementComparerByIdDataProxy();
            Part028::ElementComparerData* data = owner.getNativeObjectAsElementComparerData();
            var borrower = new ElementComparerByIdDataProxy((Part028::ElementComparerByIdData*)data);
            Assert.True(borrower.IsValidObject);

            // Disposing a throwaway borrower must not free the data or invalidate any other proxy.
            new ElementComparerByIdDataProxy((Part028::ElementComparerByIdData*)data).Dispose();
            Assert.True(owner.IsValidObject);
            Assert.True(borrower.IsValidObject);

            owner.Dispose();

            Assert.False(owner.IsValidObject);
            Assert.False(borrower.IsValidObject);
            // Reaching the native object through an invalid proxy throws rather than returning a
            // freed pointer.
            Assert.Throws<InvalidObjectExceptionProxy>(() => { borrower.getNativeObjectAsElementComparerData(); });
            borrower.Dispose();
        }

        [Fact]
        public void ComparersByIdAndByParameterWrapOwnedOrBorrowedObjects() {
            var byId = (Part028::ElementComparerById*)NativeHost.Heap.New(56);
            var byParameter = (Part028::ElementComparerByParameter*)NativeHost.Heap.New(64);
            // The same native pointer is wrapped once as owner and once as borrower for each
            // comparer kind.
            var idOwner = new ElementComparerByIdProxy(byId, true);
            var idBorrower = new ElementComparerByIdProxy(byId, false);
            var parameterOwner = new ElementComparerByParameterProxy(byParameter, true);
            var parameterBorrower = new ElementComparerByParameterProxy(byParameter, false);
            Assert.True(idBorrower.getNativeObjectAsElementComparerById() == byId);
            Assert.True(parameterBorrower.getNativeObjectAsElementComparerByParameter() == byParameter);

            idOwner.Dispose();
            parameterOwner.Dispose();

            Assert.False(idBorrower.IsValidObject);
            Assert.False(parameterBorrower.IsValidObject);
            idBorrower.Dispose();
            parameterBorrower.Dispose();
        }

        [Fact]
        public void IntegerRangeRejectsNull() {
            var error = Assert.Throws<ArgumentNullExceptionProxy>(() => new IntegerRangeProxy(null));
            // The thrown exception names the constructor argument "object".
            Assert.Equal("object", error.ParamName);
        }

        [Fact]
        public void DisposedIntegerRangeThrowsInvalidObject() {
            var range = new IntegerRangeProxy((Part028::IntegerRange*)Part028::Module1.@new(8ul));
            range.Dispose();
            Assert.Throws<InvalidObjectExceptionProxy>(() => { range.getNativeObjectAsIntegerRange(); });
        }

        [Fact]
        public void NumberingSchemaTypesAreEqualByGuid() {
            var guid = System.Guid.NewGuid();
            var fromGuid = new NumberingSchemaTypeProxy(guid);
            // The string form of the same Guid yields an equal proxy.
            var fromString = new NumberingSchemaTypeProxy(guid.ToString());

            Assert.True(fromGuid == fromString);
            Assert.False(fromGuid != fromString);
            Assert.True(fromGuid != new NumberingSchemaTypeProxy(System.Guid.NewGuid()));
            Assert.False(fromGuid == null);
        }
    }
}
