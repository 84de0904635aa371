/*
 * Requests the normal-lot items for a product. productId and quantity are put into a Hashtable and
 * encoded as JSON with MiniJSON. That JSON is passed, with both callbacks and the native entry
 * point, to the inherited Call helper. The returned callback id is wrapped in a
 * SakashoAPICallContext for the caller.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Sakasho.JSON;

public class SakashoNormalLotProduct : SakashoAPIBase {
#region API_CALLS
    [DllImport("sakasho", EntryPoint = "SakashoNormalLotProductGetNormalLotItems")]
	private static extern int SakashoNormalLotProductGetNormalLotItems(int callbackId, string json);
#endregion

	public static SakashoAPICallContext GetNormalLotItems(int productId, int quantity, SakashoSystemCallback.OnSuccess onSuccess, SakashoSystemCallback.OnError onError) {
		var payload = new Hashtable ();
		payload ["productId"] = productId;
		payload ["quantity"] = quantity;
		string encoded = MiniJSON.jsonEncode(payload);
		var callbackId = Call(SakashoNormalLotProductGetNormalLotItems, encoded, onSuccess, onError);
		return new SakashoAPICallContext (callbackId);
	}
}
