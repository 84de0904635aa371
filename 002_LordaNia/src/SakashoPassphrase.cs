/*
 * Requests a passphrase from the native library with no parameters. It passes the callbacks to the
 * inherited Call helper and returns its callback id wrapped in a SakashoAPICallContext.
 */
using System.Runtime.InteropServices;

public class SakashoPassphrase : SakashoAPIBase {
#region API_CALLS
    [DllImport("sakasho", EntryPoint = "SakashoPassphraseGetPassphrase")]
	private static extern int SakashoPassphraseGetPassphrase(int callbackId, string json);
#endregion

	public static SakashoAPICallContext GetPassphrase(SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		var callbackId = Call(SakashoPassphraseGetPassphrase, "", onSuccess, onError);
		return new SakashoAPICallContext (callbackId);
	}
}
