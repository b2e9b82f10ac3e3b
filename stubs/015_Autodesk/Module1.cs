// Stand-in for the host program's native functions that part 015 calls and nothing declares.
/// <summary>
/// The native sign-in library is not rebuilt: its objects are zeroed blocks of their declared size,
/// and its callbacks answer as a client that is not signed in (no token, expired, no refresh).
/// Layouts used here only: a request parameter holds its name and value as native strings at
/// offsets 0 and 8; an access-token callback holds its token string at 8 and expiry date at 16; an
/// observer holds its id at 8.
/// </summary>
internal unsafe partial class Module1 {
    internal static void* @new(ulong size) { return global::NativeHost.Heap.New(size); }

    // Request parameter: constructor copies name and value, destructor frees the copies.
    internal static void AdWebServicesAccess_RequestParam_ctor(global::AdWebServicesAccess.RequestParam* param, char* name, char* value) {
        global::NativeHost.Strings.Assign(param, new string(name));
        global::NativeHost.Strings.Assign((byte*)param + 8, new string(value));
    }
    internal static void AdWebServicesAccess_RequestParam_dtor(global::AdWebServicesAccess.RequestParam* param) {
        global::NativeHost.Strings.Destroy(param);
        global::NativeHost.Strings.Destroy((byte*)param + 8);
    }

    // Access-token callback: the token is whatever was stored, empty while not signed in.
    internal static char* AdWebServicesAccess_IAdWebServicesAccessTokenCallback_GetOAuth2AccessToken(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* callback) {
        return global::NativeHost.Strings.Chars((byte*)callback + 8);
    }
    internal static bool AdWebServicesAccess_IAdWebServicesAccessTokenCallback_IsOAuth2TokenExpired(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* callback) {
        return *global::NativeHost.Strings.Chars((byte*)callback + 8) == '\0';
    }
    internal static int AdWebServicesAccess_IAdWebServicesAccessTokenCallback_GetOAuth2TokenExpiryDate(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* callback) {
        return *(int*)((byte*)callback + 16);
    }
    // No sign-in service stands behind it: a refresh never succeeds.
    internal static bool AdWebServicesAccess_IAdWebServicesAccessTokenCallback_RefreshOAuth2Token(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* callback, bool waitToFinish) {
        return false;
    }
    internal static void AdWebServicesAccess_IAdWebServicesAccessTokenCallback_delete(global::AdWebServicesAccess.IAdWebServicesAccessTokenCallback* callback) {
        global::NativeHost.Strings.Destroy((byte*)callback + 8);
        global::NativeHost.Heap.Delete(callback);
    }

    internal static void AdWebServicesAccess_IAdWebServicesSignRequestCallback_delete(global::AdWebServicesAccess.IAdWebServicesSignRequestCallback* callback) {
        global::NativeHost.Heap.Delete(callback);
    }

    // Observer: its id is stored in the block; the session notices need no answer.
    internal static GUIDvalue* AdWebServicesAccess_IAdWebServicesObserver_GetId(global::AdWebServicesAccess.IAdWebServicesObserver* observer, GUIDvalue* result) {
        *result = *(GUIDvalue*)((byte*)observer + 8);
        return result;
    }
    internal static void AdWebServicesAccess_IAdWebServicesObserver_LoggedIn(global::AdWebServicesAccess.IAdWebServicesObserver* observer) { }
    internal static void AdWebServicesAccess_IAdWebServicesObserver_LoggedOut(global::AdWebServicesAccess.IAdWebServicesObserver* observer) { }
    internal static void AdWebServicesAccess_IAdWebServicesObserver_TokenRefreshed(global::AdWebServicesAccess.IAdWebServicesObserver* observer) { }
    internal static void AdWebServicesAccess_IAdWebServicesObserver_ServerChanged(global::AdWebServicesAccess.IAdWebServicesObserver* observer) { }
    internal static void AdWebServicesAccess_IAdWebServicesObserver_delete(global::AdWebServicesAccess.IAdWebServicesObserver* observer) {
        global::NativeHost.Heap.Delete(observer);
    }
}
