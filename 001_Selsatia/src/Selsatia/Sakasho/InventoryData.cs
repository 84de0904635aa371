/*
 * Immutable view of one inventory entry, built from its JSON object. Numeric fields go through
 * ToIntOrDefault, text fields are taken as strings, and closed_at becomes a DateTime. IsCurrency
 * is derived from ItemType rather than read from the JSON.
 */
using System;
using Selsatia.Common;
using SydeRel;
using LitJson;

namespace Selsatia.Sakasho
{
	/// <summary>インベントリのデータ情報.</summary>
	public sealed class InventoryData
	{
		/// <summary>インスタンスを生成する.</summary>
		///
		/// <param name="jsonData">jsonから変換した構造体.</param>
		public InventoryData(JsonData jsonData)
		{
			InventoryId = jsonData["id"].ToString().ToIntOrDefault();
			InventoryType = jsonData["type"].ToString().ToIntOrDefault();
			// ItemId comes from the item_value key, and Inventory.ReceiveCurrencyFromInventory
			// matches returned balance ids against it.
			ItemId = jsonData["item_value"].ToString().ToIntOrDefault();
			ItemName = jsonData["item_name"].ToString();
			ItemCount = jsonData["item_count"].ToString().ToIntOrDefault();
			ItemType = jsonData["item_type"].ToString().ToIntOrDefault();
			Message = jsonData["message"].ToString();

			// closed_at is read as an unsigned unix time and converted by DateManager with the
			// DATE_TIME_2 display type.
			var unixTime = jsonData["closed_at"].ToString().ToUIntOrDefault();
			ClosedDateTime =
			DateManager.DateTimeFromUnixTime(unixTime, 
				DateManager.DispType.DATE_TIME_2);
		}

		/// <summary>インベントリのID.</summary>
		public int InventoryId { get; private set; }

		/// <summary>インベントリのタイプ.</summary>
		public int InventoryType { get; private set; }

		/// <summary>アイテムID.</summary>
		public int ItemId { get; private set; }

		/// <summary>アイテム名.</summary>
		public string ItemName { get; private set; }

		/// <summary>アイテムの数.</summary>
		public int ItemCount { get; private set; }

		/// <summary>アイテムのタイプ.</summary>
		public int ItemType { get; private set; }

		/// <summary>メッセージ.</summary>
		public string Message { get; private set; }

		/// <summary>取得有効期限.</summary>
		public DateTime ClosedDateTime { get; private set; }

		/// <summary>通貨かどうか.</summary>
		public bool IsCurrency { get { return this.ItemType == 1; } }
	}
}
