/*
 * Checks how managed callback and observer objects are handed to the native side and back.
 * Module1's conversion helpers wrap a managed implementation in a managed wrapper that forwards
 * calls to it. They hand back an existing native wrapper unchanged instead of wrapping it again,
 * and turn a proxy into a public object over that same proxy. Each conversion writes its result
 * through a ref argument, and a null input writes null.
 */
extern alias Part015;
using System;
using Part015::Autodesk.Revit;
using Part015::Autodesk.Revit.SSONET;
using Part015::Autodesk.Revit.Proxy;
using Part015::Autodesk.Revit.Proxy.SSONET;
using Xunit;

namespace ApiLayer.Tests {
    public unsafe class Part015Tests {
        /// <summary>
        /// Returns fixed values so calls made through a wrapper can be told apart.
        /// RefreshOAuth2Token echoes its argument, so passing true must come back as true.
        /// </summary>
        private class TokenCallback : IAdWebServicesAccessTokenCallback {
            public string GetOAuth2AccessToken() { return "token-1"; }
            public bool IsOAuth2TokenExpired() { return false; }
            public int GetOAuth2TokenExpiryDate() { return 20270101; }
            public bool RefreshOAuth2Token(bool waitToFinish) { return waitToFinish; }
        }

        /// <summary>
        /// Counts LoggedIn calls and keeps one Guid per instance, so a test can see that calls
        /// through the wrapper reach this very object.
        /// </summary>
        private class Observer : IAdWebServicesObserver {
            public readonly Guid Id = Guid.NewGuid();
            public int LoggedInCount;
            public Guid GetId() { return Id; }
            public void LoggedIn() { LoggedInCount++; }
            public void LoggedOut() { }
            public void TokenRefreshed() { }
            public void ServerChanged() { }
        }

        [Fact]
        public void RequestParamFromNameAndValueIsReleasedOnDispose() {
            var param = new RequestParam("scope", "data:read");
            Assert.True(param.IsValidObject);

            param.Dispose();

            Assert.False(param.IsValidObject);
        }

        [Fact]
        public void TokenCallbackIsWrappedForTheNativeSideAndUnwrappedToTheSameObject() {
            var callback = new TokenCallback();
            IAdWebServicesAccessTokenCallbackBase wrapped = null;

            // A plain managed callback comes back as a managed wrapper whose calls forward to it.
            Part015::Module1.ToProxyAccessTokenCallback(callback, ref wrapped);

            var wrapper = Assert.IsType<IAdWebServicesAccessTokenCallbackManagedWrapper>(wrapped);
            Assert.Same(callback, wrapper.getManagedIAdWebServicesAccessTokenCallback());
            Assert.Equal("token-1", wrapped.GetOAuth2AccessToken());
            Assert.True(wrapped.RefreshOAuth2Token(true));
        }

        [Fact]
        public void ObserverIsWrappedForTheNativeSideAndUnwrappedToTheSameObject() {
            var observer = new Observer();
            IAdWebServicesObserverBase wrapped = null;

            Part015::Module1.ToProxyObserver(observer, ref wrapped);

            var wrapper = Assert.IsType<IAdWebServicesObserverManagedWrapper>(wrapped);
            Assert.Same(observer, wrapper.getManagedIAdWebServicesObserver());
            wrapped.LoggedIn();
            Assert.Equal(1, observer.LoggedInCount);
            Assert.Equal(observer.Id, wrapped.GetId());
        }

        [Fact]
        public void CallbackThatAlreadyWrapsANativeOneIsHandedBackNotWrappedAgain() {
            // The raw block only gives the native wrapper a non-null pointer. The proxy over that
            // wrapper is a callback that already wraps a native one.
            var nativeWrapper = new IAdWebServicesAccessTokenCallbackNativeWrapper((Part015::AdWebServicesAccess.IAdWebServicesAccessTokenCallback*)NativeHost.Heap.New(24));
            var callback = new IAdWebServicesAccessTokenCallbackProxy(nativeWrapper);
            IAdWebServicesAccessTokenCallbackBase wrapped = null;

            Part015::Module1.ToProxyAccessTokenCallback(callback, ref wrapped);

            // The existing native wrapper itself is written back, not a new managed wrapper around
            // the proxy.
            Assert.Same(nativeWrapper, wrapped);
            callback.Dispose();
        }

        [Fact]
        public void ProxyResolvesToAPublicObjectOverTheSameProxy() {
            // Passing true makes the proxy own its native object, so disposing the public object
            // over it leaves the proxy invalid.
            var proxy = new AdWebServicesBaseProxy((Part015::AdWebServicesAccess.AdWebServicesBase*)NativeHost.Heap.New(8), true);
            AdWebServicesBase publicObject = null;

            Part015::Module1.ResolvePublicObject(proxy, ref publicObject);

            Assert.NotNull(publicObject);
            Assert.Same(proxy, publicObject.getProxy());
            publicObject.Dispose();
            Assert.False(proxy.IsValidObject);
        }

        [Fact]
        public void NullMapsToNull() {
            // Each target starts non-null, so the asserts show that a null input overwrites it
            // with null rather than leaving it alone.
            IAdWebServicesAccessTokenCallbackBase callback = new IAdWebServicesAccessTokenCallbackManagedWrapper(new TokenCallback());
            IAdWebServicesObserverBase observer = new IAdWebServicesObserverManagedWrapper(new Observer());
            AdWebServicesBase publicObject = new AdWebServicesBase(null);

            Part015::Module1.ToProxyAccessTokenCallback(null, ref callback);
            Part015::Module1.ToProxyObserver(null, ref observer);
            Part015::Module1.ResolvePublicObject(null, ref publicObject);

            Assert.Null(callback);
            Assert.Null(observer);
            Assert.Null(publicObject);
        }
    }
}
