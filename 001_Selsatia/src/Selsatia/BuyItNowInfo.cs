/*
 * Mirrors a server-held list of draft character entries in a static list and keeps it current from
 * network notifications. The static constructor hooks the get, add, update and delete
 * notifications, so no handler is attached until code first touches this class. A get notification
 * replaces the whole list, while add, update and delete edit it entry by entry, keyed on UniqueId.
 * The send methods register a one-shot reply handler and then send the request, and the ReadIsNew
 * methods clear IsNew flags on local entries only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using static Protocol;
using UnityEngine;

#region File:BuyItNowInfo.cs
namespace Selsatia
{
	namespace Common
	{
		namespace Users
		{
			public static class BuyItNowInfo
			{
				#region 変数
				static List<BuyItNowData> mBuyItNowDataCollection = new List<BuyItNowData>();
				#endregion

				#region プロパティ
				public static BuyItNowData[] DataCollection
				{
					get
					{
						// Each read returns a new array, but its elements are the shared entry
						// objects, so IsNew changes made later by ReadIsNew also show through
						// arrays already handed out.
						return mBuyItNowDataCollection.ToArray();
					}
				}
				#endregion

				#region Recvコールバック
				static BuyItNowInfo()
				{
					// 通信通知

					Async.Recv_get_summary_chara_notify_completed += (notify) => Set(notify);             // FA取得通知

					Sync.Recv_add_summary_chara_notify_completed += (notify) => Add(notify);             // FA追加通知
					Async.Recv_add_summary_chara_notify_completed += (notify) => Add(notify);             // (async版)
					Sync.Recv_update_summary_chara_notify_completed += (notify) => Update(notify);       // FA更新通知
					Async.Recv_update_summary_chara_notify_completed += (notify) => Update(notify);       // (async版)
					Async.Recv_delete_summary_chara_notify_completed += (notify) => Delete(notify);       // FA削除通知
					Sync.Recv_delete_summary_chara_notify_completed += (notify) => Delete(notify);       // (sync版)
				}

               public static void Set(RecvGetSummaryCharaNotify notify)
				{
					mBuyItNowDataCollection = notify.summary_draft_chara_data.Select(data => new BuyItNowData(data)).ToList();
				}

				/// <summary>
				/// Appends every entry as given; no UniqueId lookup happens here.
				/// </summary>
				static void Add(RecvAddSummaryCharaNotify notify)
				{
					notify.summary_draft_chara_data.ForEach((data) =>
					{
						mBuyItNowDataCollection.Add(new BuyItNowData(data));
					});
				}

				static void Update(RecvUpdateSummaryCharaNotify notify)
				{
					notify.summary_draft_chara_data.ForEach((data) =>
					{
						Update(data);
					});
				}

				private static void Update(SummaryDraftCharaData data)
				{
					Update(new BuyItNowData(data));
				}

				private static void Update(BuyItNowData data)
				{
					// Entries are matched on UniqueId; an id not already in the list is ignored
					// rather than added.
					int index = mBuyItNowDataCollection.FindIndex((match) => (match.UniqueId == data.UniqueId));
					if (index < 0)
					{
						return;
					}

					mBuyItNowDataCollection[index] = data;
				}

				static void Delete(RecvDeleteSummaryCharaNotify notify)
				{
					notify.summary_draft_chara_data.ForEach((data) =>
					{
						// RemoveAll drops every entry with that id, duplicates included, and an
						// unknown id removes nothing.
						mBuyItNowDataCollection.RemoveAll((match) => (match.UniqueId == data.summary_draft_unique_id));
					});
				}
				#endregion

				#region 外部公開メソッド
				public static void ReadIsNew()
				{
					mBuyItNowDataCollection.ForEach((data) =>
					{
						data.IsNew = false;
					});
				}

				public static void ReadIsNew(ulong uniqueId)
				{
					BuyItNowData data = mBuyItNowDataCollection.Find((match) => (match.UniqueId == uniqueId));
					if (data != null)
					{
						data.IsNew = false;
					}
				}

				public static void SendReadIsNew(Action onCompleted = null)
				{
					Async.Recv_summary_draft_read_is_new_r_completed_once += (notify) => onCompleted.Call();
					Async.send_summary_draft_read_is_new();
				}

				public static void SendBuy(SummaryDraftCharaData data, Action<RESULT_CODE> onCompleted = null)
				{
					SendBuy(data.summary_draft_unique_id, onCompleted);
				}

				public static void SendBuy(ulong uniqId, Action<RESULT_CODE> onCompleted = null)
				{
					// The one-shot handler is attached before the request goes out, so it is in
					// place when the reply comes back; the caller receives the reply's result
					// code.
					Sync.Recv_bet_summary_draft_chara_r_completed_once += (notify) => onCompleted.Call(notify.getResult());
					Sync.send_bet_summary_draft_chara(uniqId);
				}

				public static bool ExistData(BuyItNowData data)
				{
					if (data == null)
					{
						return false;
					}

					// A null argument yields false; otherwise presence is checked by UniqueId, not
					// by object identity, so a separate object with the same id counts as present.
					return mBuyItNowDataCollection.Exists(target => target.UniqueId == data.UniqueId);
				}
				#endregion
			}
		}
	}
}
#endregion
