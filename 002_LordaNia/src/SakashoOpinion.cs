/*
 * Wraps two native opinion calls: fetching the list of opinion categories and posting an opinion
 * message. Both go through the inherited Call helper with the caller's callbacks and return the
 * resulting callback id as a SakashoAPICallContext.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Sakasho.JSON;

public class SakashoOpinion : SakashoAPIBase {
#region API_CALLS
    [DllImport("sakasho", EntryPoint = "SakashoOpinionGetOpinionCategories")]
	private static extern int SakashoOpinionGetOpinionCategories(int callbackId, string json);
    [DllImport("sakasho", EntryPoint = "SakashoOpinionPostOpinion")]
	private static extern int SakashoOpinionPostOpinion(int callbackId, string json);
#endregion

	public static SakashoAPICallContext GetOpinionCategories(SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		// No parameters are sent for this call.
		var callbackId = Call(SakashoOpinionGetOpinionCategories, "", onSuccess, onError);
		return new SakashoAPICallContext (callbackId);
	}

	public static SakashoAPICallContext PostOpinion(int? categoryId, String message, SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		var payload = new Hashtable ();
		// Null arguments are left out of the JSON rather than encoded. For example, categoryId 3
		// with a null message yields a payload holding only categoryId, and two nulls yield a
		// payload with no keys.
		if (categoryId != null) {
			payload ["categoryId"] = categoryId;
		}
		if (message != null) {
			payload ["message"] = message;
		}
		string encoded = MiniJSON.jsonEncode(payload);
		var callbackId = Call(SakashoOpinionPostOpinion, encoded, onSuccess, onError);
		return new SakashoAPICallContext (callbackId);
	}
}
