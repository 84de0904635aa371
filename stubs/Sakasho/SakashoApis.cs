// Stand-in for the Sakasho SDK's API classes: each call is answered by SakashoService, through the callbacks, before it returns.
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using OnSuccess = SakashoSystemCallback.OnSuccess;
using OnError = SakashoSystemCallback.OnError;

/// <summary>Holds the settings the game gives the SDK; the SDK is ready once they are set.</summary>
public class SakashoInitializer : MonoBehaviour
{
	private static SakashoInitializer mInstance;

	public int serverMode;
	public string sakashoGameId;
	public string sakashoCommonKey;

	private void Awake()
	{
		mInstance = this;
	}

	/// <summary>
	/// Readiness here only means that the last instance to run Awake has a non-empty game id and
	/// common key. serverMode is never read, and nothing is started or contacted.
	/// </summary>
	public static bool Initialize()
	{
		return mInstance != null && !string.IsNullOrEmpty(mInstance.sakashoGameId) && !string.IsNullOrEmpty(mInstance.sakashoCommonKey);
	}
}

/// <summary>Where the native library would deliver its answers; the stand-in answers in the call itself.</summary>
public class SakashoCallback : MonoBehaviour
{
}

public class SakashoUserToken : SakashoAPIBase
{
	public static SakashoAPICallContext GetPlayerStatus(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoUserTokenGetPlayerStatus", "", onSuccess, onError));
	}

	public static SakashoAPICallContext CreatePlayer(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoUserTokenCreatePlayer", "", onSuccess, onError));
	}

	public static SakashoAPICallContext CreatePlayerFromPassphrase(string passphrase, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoUserTokenCreatePlayerFromPassphrase", Args("passphrase", passphrase), onSuccess, onError));
	}

	public static void ClearDeviceLoginData()
	{
		Call("SakashoUserTokenClearDeviceLoginData", "", null, null);
	}

	/// <summary>The JSON arguments of a call, from name, value pairs.</summary>
	internal static string Args(params object[] pairs)
	{
		var data = new Dictionary<string, object>();
		for (int i = 0; i < pairs.Length; i += 2)
		{
			data[(string)pairs[i]] = pairs[i + 1];
		}
		return JsonMapper.ToJson(data);
	}
}

public class SakashoGameServerLinkage : SakashoAPIBase
{
	public static SakashoAPICallContext GetLinkagePlayerToken(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoGameServerLinkageGetLinkagePlayerToken", "", onSuccess, onError));
	}
}

public class SakashoProductCriteria
{
	public SakashoProductCriteria(int currencyId)
	{
		CurrencyId = currencyId;
	}

	public int CurrencyId { get; private set; }
}

public class SakashoPayment : SakashoAPIBase
{
	public static SakashoAPICallContext GetProducts(SakashoProductCriteria criteria, int origin, int ipp, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPaymentGetProducts", SakashoUserToken.Args("currency_id", criteria.CurrencyId, "origin", origin, "ipp", ipp), onSuccess, onError));
	}

	public static SakashoAPICallContext Purchase(int productId, int quantity, int currencyId, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPaymentPurchase", SakashoUserToken.Args("product_id", productId, "quantity", quantity, "currency_id", currencyId), onSuccess, onError));
	}

	public static SakashoAPICallContext GetRemainingForCurrencyIds(int[] currencyIds, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPaymentGetRemainingForCurrencyIds", SakashoUserToken.Args("currency_ids", currencyIds), onSuccess, onError));
	}

	public static SakashoAPICallContext GetPurchasingStatus(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPaymentGetPurchasingStatus", "", onSuccess, onError));
	}

	public static SakashoAPICallContext RunRecoveryProcess(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPaymentRunRecoveryProcess", "", onSuccess, onError));
	}
}

public class SakashoBirthday : SakashoAPIBase
{
	public static SakashoAPICallContext SetBirthday(int birthYear, int birthMonth, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoBirthdaySetBirthday", SakashoUserToken.Args("birth_year", birthYear, "birth_month", birthMonth), onSuccess, onError));
	}
}

public class SakashoInventoryCriteria
{
	public bool OnlyUnreceived { get; set; }
	public int Type { get; set; }
	public int[] Types { get; set; }
}

public class SakashoInventory : SakashoAPIBase
{
	public static SakashoAPICallContext GetInventories(int origin, int ipp, SakashoInventoryCriteria criteria, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoInventoryGetInventories", SakashoUserToken.Args("origin", origin, "ipp", ipp, "only_unreceived", criteria.OnlyUnreceived, "type", criteria.Type, "types", criteria.Types), onSuccess, onError));
	}

	public static SakashoAPICallContext ReceiveVirtualCurrencyFromInventory(int[] inventoryIds, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoInventoryReceiveVirtualCurrencyFromInventory", SakashoUserToken.Args("inventory_ids", inventoryIds), onSuccess, onError));
	}
}

public class SakashoPushNotificationPayload
{
	public string Message { get; set; }
	public int TimeToLive { get; set; }
	public string AndroidMessageTitle { get; set; }
	public string AndroidCollapseKey { get; set; }
	public string AndroidLargeIconName { get; set; }
	public string AndroidSmallIconName { get; set; }
}

public class SakashoPushNotification : SakashoAPIBase
{
	public static void RegisterPushNotificationSettings()
	{
		Call("SakashoPushNotificationRegisterPushNotificationSettings", "", null, null);
	}

	public static SakashoAPICallContext AcceptPushNotifications(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPushNotificationAcceptPushNotifications", "", onSuccess, onError));
	}

	public static SakashoAPICallContext BlockPushNotifications(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPushNotificationBlockPushNotifications", "", onSuccess, onError));
	}

	public static SakashoAPICallContext GetPushNotificationStatus(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPushNotificationGetPushNotificationStatus", "", onSuccess, onError));
	}

	public static SakashoAPICallContext SendPushNotification(int[] playerIds, SakashoPushNotificationPayload payload, OnSuccess onSuccess, OnError onError)
	{
		var data = new Dictionary<string, object>
		{
			{ "message", payload.Message }, { "time_to_live", payload.TimeToLive },
			{ "android_message_title", payload.AndroidMessageTitle }, { "android_collapse_key", payload.AndroidCollapseKey },
			{ "android_large_icon_name", payload.AndroidLargeIconName }, { "android_small_icon_name", payload.AndroidSmallIconName },
		};
		return new SakashoAPICallContext(Call("SakashoPushNotificationSendPushNotification", SakashoUserToken.Args("player_ids", playerIds, "payload", data), onSuccess, onError));
	}
}

public class SakashoSupportSite : SakashoAPIBase
{
	public static SakashoAPICallContext GetCommonTemplateURL(string name, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoSupportSiteGetCommonTemplateURL", SakashoUserToken.Args("name", name), onSuccess, onError));
	}

	public static SakashoAPICallContext GetInquiryURL(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoSupportSiteGetInquiryURL", "", onSuccess, onError));
	}
}

public class SakashoNgWords : SakashoAPIBase
{
	/// <summary>Fails with INVALID_WORD when any value holds a word of the stand-in's list.</summary>
	public static SakashoAPICallContext Validate(Dictionary<string, string> words, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoNgWordsValidate", JsonMapper.ToJson(words), onSuccess, onError));
	}
}

public class SakashoPlayerData : SakashoAPIBase
{
	public static SakashoAPICallContext SavePlayerData(string[] keys, string value, bool overwrite, OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoPlayerDataSavePlayerData", SakashoUserToken.Args("keys", keys, "value", value, "overwrite", overwrite), onSuccess, onError));
	}
}

public class SakashoInquiry : SakashoAPIBase
{
	public static SakashoAPICallContext GetInquiryResponses(OnSuccess onSuccess, OnError onError)
	{
		return new SakashoAPICallContext(Call("SakashoInquiryGetInquiryResponses", "", onSuccess, onError));
	}
}
