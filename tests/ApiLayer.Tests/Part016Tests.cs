/*
 * Checks the equality rules of two proxy types. Failure definition ids compare by Guid whatever
 * form they were built from, while message keys compare through their native key and refuse a
 * disposed one.
 */
extern alias Part016;
using Part016::Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace ApiLayer.Tests {
    public class Part016Tests {
        [Fact]
        public void FailureDefinitionIdsAreEqualByGuid() {
            var guid = System.Guid.NewGuid();
            var fromGuid = new FailureDefinitionIdProxy(guid);
            var fromString = new FailureDefinitionIdProxy(guid.ToString());

            Assert.True(fromGuid == fromString);
            Assert.False(fromGuid != fromString);
            Assert.True(fromGuid != new FailureDefinitionIdProxy(System.Guid.NewGuid()));
            // Comparing with null gives false rather than throwing.
            Assert.False(fromGuid == null);
        }

        [Fact]
        public void FailureMessageKeysAreComparedThroughTheNativeKey() {
            using var first = new FailureMessageKeyProxy();
            using var second = new FailureMessageKeyProxy();

            Assert.True(first == second);
            Assert.True(first.Equals(second));
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.False(first == null);

            var disposed = new FailureMessageKeyProxy();
            disposed.Dispose();
            // Comparing with a disposed key throws, yet the disposed key's hash code falls back to
            // -1.
            Assert.Throws<InvalidObjectExceptionProxy>(() => first == disposed);
            Assert.Equal(-1, disposed.GetHashCode());
        }
    }
}
