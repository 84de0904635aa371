// Stand-in for the Sakasho native library and its server: the device's player id kept in a file under Application.persistentDataPath;
// the accounts (passphrases, balances and settings of every device's player) on the SDK's server, which the game server stand-in hosts
// at the setting's Sakasho address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using LitJson;

/// <summary>
/// Answers the SDK's entry points by name. The device keeps one player id; every player has a
/// transfer passphrase, a birthday, a push setting and balances. Purchases are never paid: no
/// product is bought and balances stay zero, unless a test sets <see cref="PurchasesPaidForTest"/>.
/// </summary>
public static class SakashoService
{
	private const string STATE_FILE = "sakasho.json";
	private const string PASSPHRASE_CHARS = "abcdefghijkmnpqrstuvwxyz23456789";
	private static readonly HttpClient mHttp = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

	/// <summary>Test hook: only a test's own call sets it; then a purchase is paid and credits the product's amount.</summary>
	public static bool PurchasesPaidForTest;

	private class Player
	{
		public string passphrase;
		public int birth_year;
		public int birth_month;
		public bool push_accepted;
		public Dictionary<string, int> paid = new Dictionary<string, int>();
		public Dictionary<string, string> player_data = new Dictionary<string, string>();
	}

	private class State
	{
		public string device_player_id;
	}

	/// <summary>The SDK's server: the accounts of every device, answering each device's calls (the game server stand-in holds one).</summary>
	public sealed class Accounts
	{
		private readonly Dictionary<string, Player> mPlayers = new Dictionary<string, Player>();

		/// <summary>
		/// Answers a device's call {"player_id" (null: none yet), "args"}: {"player_id", "answer"}, or the error's
		/// "response_code", "error_code", "error_detail".
		/// </summary>
		public string Serve(string entryPoint, string call)
		{
			lock (this)
			{
				SakashoError error = null;
				JsonData data = JsonMapper.ToObject(call);
				string id = data["player_id"]?.ToString(), json = data["args"]?.ToString();
				JsonData args = string.IsNullOrEmpty(json) ? new JsonData() : JsonMapper.ToObject(json);
				Player player = id != null && mPlayers.ContainsKey(id) ? mPlayers[id] : null;
				string answer = null;
				switch (entryPoint)
				{
					case "SakashoUserTokenGetPlayerStatus":
						answer = player == null ? Json("is_created", 0) : Json("is_created", 1, "player_id", id, "player_account_status", 1);
						break;
					case "SakashoUserTokenCreatePlayer":
						if (player != null)
						{
							error = new SakashoError(409, "PLAYER_ALREADY_CREATED");
							break;
						}
						do
						{
							id = RandomNumberGenerator.GetInt32(10000000, 100000000).ToString();
						} while (mPlayers.ContainsKey(id));
						mPlayers[id] = new Player();
						answer = Json("player_id", id, "player_account_status", 1);
						break;
					case "SakashoUserTokenCreatePlayerFromPassphrase":
						string passphrase = (string)args["passphrase"];
						string owner = mPlayers.Keys.FirstOrDefault(k => mPlayers[k].passphrase == passphrase);
						if (string.IsNullOrEmpty(passphrase) || owner == null)
						{
							error = new SakashoError(404, "PASSPHRASE_NOT_FOUND");
							break;
						}
						// A passphrase moves the account once; the next transfer needs a new one.
						mPlayers[owner].passphrase = null;
						id = owner;
						answer = Json("player_id", owner, "player_account_status", 1);
						break;
					default:
						if (player == null)
						{
							error = new SakashoError(401, "SESSION_NOT_FOUND");
							break;
						}
						answer = RunForPlayer(entryPoint, args, id, player, out error);
						break;
				}
				return error == null ? Json("player_id", id, "answer", answer)
					: Json("player_id", id, "response_code", error.ResponseCode, "error_code", error.ErrorCode, "error_detail", error.ErrorDetailJSON);
			}
		}
	}

	public static string Run(string entryPoint, string json, out SakashoError error)
	{
		error = null;
		JsonData args = string.IsNullOrEmpty(json) ? new JsonData() : JsonMapper.ToObject(json);
		string path = Path.Combine(global::UnityEngine.Application.persistentDataPath, STATE_FILE);
		State state = File.Exists(path) ? JsonMapper.ToObject<State>(File.ReadAllText(path)) : new State();
		string id = state.device_player_id;
		string answer = null;

		switch (entryPoint)
		{
			case "SakashoUserTokenClearDeviceLoginData":
				state.device_player_id = null;
				answer = "{}";
				break;
			case "SakashoNgWordsValidate":
				answer = ValidateWords(args, out error);
				break;
			case "SakashoSupportSiteGetCommonTemplateURL":
				// The page address is built from the asset bundle URL, and the saved player id,
				// which may be null, is put in as the token.
				answer = Json("url_with_token", ConfigManager.Instance.AssetBundleURL + "support/" + (string)args["name"] + ".html?token=" + id);
				break;
			case "SakashoSupportSiteGetInquiryURL":
				answer = Json("url_with_token", ConfigManager.Instance.AssetBundleURL + "support/inquiry.html?token=" + id);
				break;
			default:
				// The SDK's server, where the accounts of every device are kept.
				string reply;
				try
				{
					reply = mHttp.PostAsync(ConfigManager.Instance.Get("Sakasho") + entryPoint, new StringContent(Json("player_id", id, "args", json), Encoding.UTF8)).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
				}
				catch (Exception)
				{
					error = new SakashoError(503, "SERVER_NOT_REACHED");
					break;
				}
				JsonData data = JsonMapper.ToObject(reply);
				state.device_player_id = data["player_id"]?.ToString();
				if (data.ContainsKey("error_code"))
				{
					error = new SakashoError((int)data["response_code"], (string)data["error_code"], (string)data["error_detail"]);
				}
				else
				{
					answer = (string)data["answer"];
				}
				break;
		}
		File.WriteAllText(path, JsonMapper.ToJson(state));
		Console.WriteLine("sakasho: " + entryPoint + (error == null ? " ok" : " error " + error.ResponseCode + " " + error.ErrorCode));
		return answer;
	}

	private static string RunForPlayer(string entryPoint, JsonData args, string id, Player player, out SakashoError error)
	{
		error = null;
		switch (entryPoint)
		{
			case "SakashoPassphraseGetPassphrase":
				if (player.passphrase == null)
				{
					char[] chars = new char[10];
					for (int i = 0; i < chars.Length; ++i)
					{
						chars[i] = PASSPHRASE_CHARS[RandomNumberGenerator.GetInt32(PASSPHRASE_CHARS.Length)];
					}
					player.passphrase = new string(chars);
				}
				return Json("passphrase", player.passphrase);
			case "SakashoGameServerLinkageGetLinkagePlayerToken":
				// "<player id>-<nonce>": the game server reads the player id before the dash.
				return Json("sakasho_player_game_linkage_token", id + "-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(8)));
			case "SakashoPaymentGetProducts":
				JsonData products = new JsonData();
				products.SetJsonType(JsonType.Array);
				foreach (JsonData product in Shipped("SakashoProducts.json")["products"])
				{
					products.Add(JsonMapper.ToObject(Json("id", (int)product["id"], "name", (string)product["name"], "description", (string)product["description"], "price", (int)product["price"], "buy_limit", (int)product["buy_limit"], "bought_quantity", 0)));
				}
				JsonData list = new JsonData();
				list["products"] = products;
				if (player.birth_year != 0)
				{
					DateTime now = DateTime.Now;
					int age = now.Year - player.birth_year - (now.Month < player.birth_month ? 1 : 0);
					list["player_birthday"] = JsonMapper.ToObject(Json("age", age, "birth_year", player.birth_year, "birth_month", player.birth_month));
				}
				return list.ToJson();
			case "SakashoPaymentPurchase":
				JsonData bought = null;
				foreach (JsonData product in Shipped("SakashoProducts.json")["products"])
				{
					if ((int)product["id"] == (int)args["product_id"])
					{
						bought = product;
					}
				}
				if (bought == null)
				{
					error = new SakashoError(404, "PRODUCT_NOT_FOUND");
					return null;
				}
				if (!PurchasesPaidForTest)
				{
					error = new SakashoError(402, "PAYMENT_NOT_COMPLETED");
					return null;
				}
				string currency = bought["currency_id"].ToString();
				player.paid[currency] = Paid(player, currency) + (int)bought["amount"] * (int)args["quantity"];
				return Balances(player, player.paid.Keys.Select(int.Parse));
			case "SakashoPaymentGetRemainingForCurrencyIds":
				var ids = new List<int>();
				foreach (JsonData currencyId in args["currency_ids"])
				{
					ids.Add((int)currencyId);
				}
				return Balances(player, ids);
			case "SakashoPaymentGetPurchasingStatus":
				// This is a fixed answer: no aborted transaction is ever reported, and the
				// recovery call below does nothing, so no interrupted purchase is restored.
				return Json("aborted_transaction_exists", false);
			case "SakashoPaymentRunRecoveryProcess":
				return "{}";
			case "SakashoBirthdaySetBirthday":
				player.birth_year = (int)args["birth_year"];
				player.birth_month = (int)args["birth_month"];
				return "{}";
			case "SakashoInquiryGetInquiryResponses":
				// No support desk answers here, so there are no support mails.
				return "{\"inquiry_responses\":[]}";
			// Inventories are always empty here, and receiving from them credits no balance,
			// whatever ids are passed.
			case "SakashoInventoryGetInventories":
				return "{\"inventories\":[]}";
			case "SakashoInventoryReceiveVirtualCurrencyFromInventory":
				return "{\"balances\":[]}";
			case "SakashoPushNotificationRegisterPushNotificationSettings":
				return "{}";
			case "SakashoPushNotificationAcceptPushNotifications":
				player.push_accepted = true;
				return "{}";
			case "SakashoPushNotificationBlockPushNotifications":
				player.push_accepted = false;
				return "{}";
			case "SakashoPushNotificationGetPushNotificationStatus":
				return Json("is_accepted", player.push_accepted ? 1 : 0);
			case "SakashoPushNotificationSendPushNotification":
				// Nothing is delivered: the push is only written to the console with its target
				// ids and message.
				Console.WriteLine("push: to " + args["player_ids"].ToJson() + " \"" + (string)args["payload"]["message"] + "\"");
				return "{}";
			case "SakashoPlayerDataSavePlayerData":
				foreach (JsonData key in args["keys"])
				{
					player.player_data[(string)key] = (string)args["value"];
				}
				return "{}";
		}
		// Any entry point not listed above fails here with 604 UNSUPPORTED_API_CALLED.
		error = new SakashoError(604, "UNSUPPORTED_API_CALLED");
		return null;
	}

	/// <summary>Rejects the words that hold any word of the shipped list, naming their keys.</summary>
	private static string ValidateWords(JsonData words, out SakashoError error)
	{
		error = null;
		string[] ngWords = ShippedText("SakashoNgWords.txt").Split('\n').Select(w => w.Trim()).Where(w => w.Length > 0).ToArray();
		var rejected = new List<string>();
		foreach (string key in words.Keys)
		{
			string word = (string)words[key];
			if (ngWords.Any(ng => word.IndexOf(ng, StringComparison.OrdinalIgnoreCase) >= 0))
			{
				rejected.Add(key);
			}
		}
		if (rejected.Count > 0)
		{
			error = new SakashoError(400, "INVALID_WORD", JsonMapper.ToJson(new Dictionary<string, object> { { "invalid_keys", rejected } }));
			return null;
		}
		return "{}";
	}

	private static int Paid(Player player, string currency)
	{
		int paid;
		return player.paid.TryGetValue(currency, out paid) ? paid : 0;
	}

	private static string Balances(Player player, IEnumerable<int> ids)
	{
		JsonData currencies = Shipped("SakashoProducts.json")["currencies"];
		JsonData balances = new JsonData();
		balances.SetJsonType(JsonType.Array);
		foreach (int currencyId in ids)
		{
			foreach (JsonData currency in currencies)
			{
				if ((int)currency["id"] == currencyId)
				{
					int paid = Paid(player, currencyId.ToString());
					balances.Add(JsonMapper.ToObject(Json("id", currencyId, "name", (string)currency["name"], "description", (string)currency["description"], "free", 0, "paid", paid, "total", paid)));
				}
			}
		}
		JsonData answer = new JsonData();
		answer["balances"] = balances;
		return answer.ToJson();
	}

	private static JsonData Shipped(string name)
	{
		return JsonMapper.ToObject(ShippedText(name));
	}

	/// <summary>A file shipped with the stand-in (embedded in the assembly).</summary>
	private static string ShippedText(string name)
	{
		using (var reader = new StreamReader(typeof(SakashoService).Assembly.GetManifestResourceStream("Sakasho." + name)))
		{
			return reader.ReadToEnd();
		}
	}

	/// <summary>A JSON object from name, value pairs.</summary>
	private static string Json(params object[] pairs)
	{
		var data = new Dictionary<string, object>();
		for (int i = 0; i < pairs.Length; i += 2)
		{
			data[(string)pairs[i]] = pairs[i + 1];
		}
		return JsonMapper.ToJson(data);
	}
}
