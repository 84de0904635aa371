/*
 * Exposes the static login, session, handler and logout calls, but in this code each of them only
 * reports failure. The error callback runs at once, before the method returns, with SakashoError
 * code 604 and "UNSUPPORTED_API_CALLED". Success and cancel callbacks are never invoked. The
 * platform-listener setter does nothing, and post-login handlers are only collected.
 */
using System.Runtime.InteropServices;

public class SakashoLogin : SakashoAPIBase {
	private static SakashoSystemCallback.OnSuccess onSuccess;
	private static SakashoLoginCallback.OnMakeSureLoginCancel onCancel;
	private static SakashoSystemCallback.OnError onError;
	private static SakashoLogin.OnPostLogin cfo;
#region API_CALLS
    [DllImport("sakasho", EntryPoint = "SakashoLoginSetMobagePlatformListener")]
	private static extern int SakashoLoginSetMobagePlatformListener(int callbackId, string json);
#region MakeSureLogin
    [DllImport("sakasho", EntryPoint = "SakashoLoginMakeSureLogin")]
	private static extern int SakashoLoginMakeSureLogin(int callbackId, string json);
#endregion
#region CreateSession
    [DllImport("sakasho", EntryPoint = "SakashoLoginCreateSession")]
	private static extern int SakashoLoginCreateSession(int callbackId, string json);
#endregion
#region SetLoginHandlers
    [DllImport("sakasho", EntryPoint = "SakashoLoginSetLoginHandlers")]
	private static extern int SakashoLoginSetLoginHandlers(int callbackId, string json);
#endregion
#region TryToLogout
    [DllImport("sakasho", EntryPoint = "SakashoLoginTryToLogout")]
	private static extern int SakashoLoginTryToLogout(int callbackId, string json);
#endregion
#region InvalidateSession
    [DllImport("sakasho", EntryPoint = "SakashoLoginInvalidateSession")]
	private static extern int SakashoLoginInvalidateSession(int callbackId, string json);
#endregion
#endregion

	public delegate void OnPostLogin();
	/// <summary>
	/// Starts as an empty anonymous delegate so the multicast chain is never null. Each
	/// AddOnPostLogin call appends another handler, so adding the same handler twice makes it run
	/// twice whenever the chain is invoked.
	/// </summary>
	private static SakashoLogin.OnPostLogin onPostLogin = delegate() {};

	public static void AddOnPostLogin(SakashoLogin.OnPostLogin onPostLogin) {
		SakashoLogin.onPostLogin += onPostLogin;
	}

	public static void MakeSureLogin(SakashoLoginCallback.OnMakeSureLoginSuccess onSuccess, SakashoLoginCallback.OnMakeSureLoginCancel onCancel, SakashoSystemCallback.OnError onError) {
		// Adapts the no-argument success callback to OnSuccess by discarding the data argument,
		// then forwards to the overload below. The caller therefore ends up receiving the same 604
		// error.
		MakeSureLogin((data) => {
			onSuccess();
		}, onCancel, onError);
	}


	/// <summary>
	/// The body is empty, so calling this has no effect and raises no callback.
	/// </summary>
	public static void SetMobagePlatformListener() {
	}

	public static void MakeSureLogin(SakashoSystemCallback.OnSuccess onLoginSuccess, SakashoLoginCallback.OnMakeSureLoginCancel onLoginCancel, SakashoSystemCallback.OnError onLoginError) {
		// Fails synchronously: onLoginError runs inside this call rather than later, and
		// onLoginSuccess and onLoginCancel are ignored.
		onLoginError(new SakashoError(604, "UNSUPPORTED_API_CALLED"));
	}

	private static void CreateSession(SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		onError(new SakashoError(604, "UNSUPPORTED_API_CALLED"));
	}

	public static void SetLoginHandlers(SakashoSystemCallback.OnSuccess onLoginSuccess, SakashoLoginCallback.OnMakeSureLoginCancel onLoginCancel, SakashoSystemCallback.OnError onLoginError) {
		onLoginError(new SakashoError(604, "UNSUPPORTED_API_CALLED"));
	}

	/// <summary>
	/// Only onError is invoked here; the cancel callback of type OnTryToLogoutCancel is ignored
	/// like onSuccess.
	/// </summary>
	public static void TryToLogout(SakashoSystemCallback.OnSuccess onSuccess, SakashoLoginCallback.OnTryToLogoutCancel onCancel, SakashoSystemCallback.OnError onError) {
		onError(new SakashoError(604, "UNSUPPORTED_API_CALLED"));
	}

	private static void InvalidateSession(SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		onError(new SakashoError(604, "UNSUPPORTED_API_CALLED"));
	}
}
