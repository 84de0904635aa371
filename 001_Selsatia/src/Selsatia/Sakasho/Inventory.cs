/*
 * Keeps a local list of unreceived inventory entries fetched from the Sakasho inventory service
 * and claims currency from them. GetInventories clears the list and refills it from one page of
 * results. ReceiveCurrencyFromInventory then sends every listed inventory id, removes the entries
 * matched by the returned balances and hands those to the caller. The list changes only inside
 * these two methods, so ExistReceiveCurrencyInventory reflects the last fetch minus what was
 * received.
 */
using LitJson;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;

namespace Selsatia.Sakasho
{
	/// <summary>
	/// インベントリは、プレイヤーが購入したアイテムまたはゲームサーバからアイテムを当選した時の情報を
	/// 保管するボックスのような役割を果たします.
	/// </summary>
	///
	/// <remarks>
	/// プレイヤーが購入したものやゲームサーバから付与されたアイテムを所持できます。
	/// Publisher SDKでは、購入単位のInventoryId単位で払出しします。
	/// </remarks>
	public class Inventory
	{
		/// <summary>取得開始位置.</summary>
		private const int ORIGIN = 1;
		/// <summary>1ページあたりの件数.</summary>
		private const int IPP = 20;

		/// <summary>インベントリリスト.</summary>
		private List<InventoryData> mInventoryList =
			new List<InventoryData>();

		/// <summary>インスタンスを生成する.</summary>
		public Inventory() { }

		/// <summary>インベントリリストの取得.</summary>
		public ReadOnlyCollection<InventoryData> InventoryList
		{
			get { return mInventoryList.AsReadOnly(); }
		}

		/// <summary>受取可能なインベントリリストの存在確認.</summary>
		private bool ExistReceiveInventory
		{
			get { return 0 < mInventoryList.Count; }
		}

		/// <summary>受取可能なインベントリがが存在するか.</summary>
		public bool ExistReceiveCurrencyInventory
		{
			get
			{
				return ExistReceiveInventory &&
					mInventoryList.Any(c => c.IsCurrency);
			}
		}

		/// <summary>現在購入済みのインベントリのリストを取得する.</summary>
		public void GetInventories(
			Action onSuccess = null,
			Action onError = null)
		{
			// The parameterless overload always asks for inventory type 110.
			var Type_CONSUMED_ITEM = 110;
			this.GetInventories(Type_CONSUMED_ITEM, onSuccess, onError);
		}

		/// <summary>現在購入済みのインベントリのリストを取得する.</summary>
		public void GetInventories(
			int inventoryType,
			Action onSuccess = null,
			Action onError = null)
		{
			// The list is cleared before the request, so after a failed fetch it stays empty
			// rather than holding stale entries.
			mInventoryList.Clear();

			// 消費アイテムのみにする
			var criteria = new SakashoInventoryCriteria();
			criteria.OnlyUnreceived = true;
			criteria.Type = 0;
			criteria.Types = new [] { inventoryType };

			// Only one page is requested: up to IPP (20) entries starting at ORIGIN, so any
			// further unreceived entries are not loaded.
			SakashoInventory.GetInventories(
			ORIGIN,
			IPP,
			criteria,
			json =>
			{
				JsonData jsonData = JsonMapper.ToObject(json);
				JsonData inventories = jsonData["inventories"];

				for (int i = 0; i < inventories.Count; ++i)
				{
					var data = new InventoryData(inventories[i]);
					mInventoryList.Add(data);
				}
				onSuccess.Call();
			},
			_ =>
			{
				onError.Call();
			});
		}

		/// <summary>インベントリにあるアイテムを受け取る. </summary>
		public void ReceiveCurrencyFromInventory(
			Action<List<InventoryData>> onSuccess = null,
			Action onError = null)
		{
			if (!ExistReceiveInventory)
			{
				// With nothing listed, onSuccess gets an empty list and no server request is made.
				onSuccess.Call(Enumerable.Empty<InventoryData>().ToList());
				return;
			}

			// All listed ids are sent, including entries whose ItemType is not currency.
			int[] inventoryIds =
			mInventoryList.Select(c => c.InventoryId).ToArray();

			SakashoInventory.ReceiveVirtualCurrencyFromInventory(inventoryIds, 
			json =>
			{
				var receiveList = new List<InventoryData>();

				JsonData jsonData = JsonMapper.ToObject(json);
				JsonData balances = jsonData["balances"];

				for (int i = 0; i < balances.Count; ++i)
				{
					JsonData jsonData_ = balances[i];

					var itemId = jsonData_["id"].ToString().ToIntOrDefault();
					// Each balance id is matched to the first listed entry with that ItemId. A
					// match is moved from the list into receiveList, so two balances with the same
					// id take two different entries, and unmatched balances are ignored.
					var idx = mInventoryList.FindIndex(c =>
						itemId == c.ItemId);

					if (0 <= idx)
					{
						InventoryData data = mInventoryList[idx];
						mInventoryList.RemoveAt(idx);

						receiveList.Add(data);
					}
				}
				onSuccess.Call(receiveList);
			},
			_ =>
			{
				onError.Call();
			});
		}
	}
}
