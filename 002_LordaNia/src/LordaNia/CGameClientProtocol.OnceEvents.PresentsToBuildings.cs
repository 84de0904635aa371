/*
 * Sixteen add-only events each park a subscriber in a per-message dictionary, keyed by the
 * sequence number one past the engine's current one. Subscribers that land on the same number are
 * merged into one combined delegate. Every add builds two closures over that number and passes
 * them, with the number, to AddSequenceAction: one deletes that dictionary entry, the other
 * rebuilds the dictionary with each old key raised by one. The closures read the field when they
 * run, so they act on whichever dictionary is current at that moment. The remove accessors are
 * empty, so unsubscribing has no effect.
 */
using System;
using System.Collections.Generic;
using Network;
using UnityEngine;
using SydeRel;

/// <summary>
/// ゲームクライアントプロトコルクラス.
/// </summary>
namespace LordaNia
{
    /// <summary>
    /// ゲームクライアントプロトコル.
    /// </summary>
    public partial class CGameClientProtocol : BaseWWWProtocol
	{
        /// <summary>
        /// addpresentboxdatalistnotify「DORMELOR/Web/Client/加工申請」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvAddPresentBoxDataListNotify> Recv_add_present_box_data_list_notify_completed_once
		{
			// Runs on each += to this event. The handler is stored against a sequence number, and
			// nothing in this accessor removes it again except the timeout callback built below.
			add {
				// Uses the number one past the engine's current sequence, so the handler is keyed
				// to the next sequence value rather than the one already in use.
				var next_seq = getEngine().getSeq() + 1;
				// Wraps past the maximum. With getSeqMax() at 100, a current seq of 99 gives 100,
				// which is kept, while a current seq of 100 gives 101 % 100 = 1. getSeqMax() must
				// be non-zero whenever next_seq is positive, or the modulo divides by zero.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				// Two subscriptions made before the sequence advances get the same key, so they
				// are merged here instead of letting Add throw on a duplicate key.
				if( mRecv_add_present_box_data_list_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_add_present_box_data_list_notify_completed_once[seq]; 
					// Delegates are immutable, so += yields a new combined delegate. Writing it
					// back on the next line is what keeps both the earlier and the new handler
					// registered.
					action += value;
					mRecv_add_present_box_data_list_notify_completed_once[seq] = action;
				}
				else
				{
					// The first handler for this sequence number gets its own entry.
					mRecv_add_present_box_data_list_notify_completed_once.Add( seq, value );
				}
				// The timeout callback captures seq. When invoked, it drops the whole entry at
				// that key, including handlers merged into it by other subscriptions.
				Action on_timeout = () => { 
					if( mRecv_add_present_box_data_list_notify_completed_once.ContainsKey(seq) ) { mRecv_add_present_box_data_list_notify_completed_once.Remove(seq); }; 
				};
				// The reset callback moves every pending entry up one sequence number; for
				// example, entries at 5 and 6 become 6 and 7.
				Action on_reset = () => { 
					var tmp = mRecv_add_present_box_data_list_notify_completed_once; 
					// A fresh map is filled instead of rekeying in place, because moving 5 to 6 in
					// the same map would collide with the entry still sitting at 6.
					mRecv_add_present_box_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddPresentBoxDataListNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvAddPresentBoxDataListNotify>> data) => {
							// The handlers carry over unchanged; only their key moves.
							mRecv_add_present_box_data_list_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// Registers the key with both callbacks. Neither callback runs here; each takes
				// effect only when invoked later.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			// The remove accessor is empty, so -= compiles but leaves the stored handler in place
			// until the timeout callback deletes its entry.
			remove {}
		}
        /// <summary>
        /// deletepresentboxdatalistnotify「DORMELOR/Web/Client/加工申請」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvDeletePresentBoxDataListNotify> Recv_delete_present_box_data_list_notify_completed_once
		{
			// Same registration scheme as the add-present event, applied to the delete-notify
			// dictionary.
			add {
				var next_seq = getEngine().getSeq() + 1;
				// With a maximum of 10, a current seq of 9 gives 10, which stays 10 because it is
				// not greater than the maximum, and a current seq of 10 gives 11 % 10 = 1.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_delete_present_box_data_list_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_delete_present_box_data_list_notify_completed_once[seq]; 
					// Combined delegates invoke in the order they were added, so earlier
					// subscribers to this key run first.
					action += value;
					mRecv_delete_present_box_data_list_notify_completed_once[seq] = action;
				}
				else
				{
					mRecv_delete_present_box_data_list_notify_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_delete_present_box_data_list_notify_completed_once.ContainsKey(seq) ) { mRecv_delete_present_box_data_list_notify_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_delete_present_box_data_list_notify_completed_once; 
					// The field is swapped before refilling, so tmp still holds the old entries
					// while the field already points at the empty map being filled.
					mRecv_delete_present_box_data_list_notify_completed_once = new Dictionary<int, Action<RecvDeletePresentBoxDataListNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvDeletePresentBoxDataListNotify>> data) => {
							mRecv_delete_present_box_data_list_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 受け取り申請応答クラス「DORMELOR/Web/Client/加工申請」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvAcceptPresentListR> Recv_accept_present_list_r_completed_once
		{
			// Registers a handler for the accept-present response, keyed the same way as the
			// events above.
			add {
				var next_seq = getEngine().getSeq() + 1;
				// The modulo also copes with a current value far above the maximum: a maximum of
				// 50 and a current seq of 120 give 121 % 50 = 21.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_accept_present_list_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_accept_present_list_r_completed_once[seq]; 
					action += value;
					mRecv_accept_present_list_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_accept_present_list_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					// If a reset has already moved the entry from seq to seq+1, this finds nothing
					// at seq and leaves the moved entry untouched.
					if( mRecv_accept_present_list_r_completed_once.ContainsKey(seq) ) { mRecv_accept_present_list_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_accept_present_list_r_completed_once; 
					mRecv_accept_present_list_r_completed_once = new Dictionary<int, Action<RecvAcceptPresentListR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvAcceptPresentListR>> data) => {
							// Add would throw on a duplicate, but the shifted keys stay distinct
							// because every old key was unique.
							mRecv_accept_present_list_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 抽選約款取得応答クラス「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGetGachaOrderListR> Recv_get_gacha_order_list_r_completed_once
		{
			// Registers a handler for the gacha order-list response in its own dictionary,
			// separate from every other message type.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				// Separate dictionaries mean the same sequence number can hold one handler per
				// message type without clashing.
				if( mRecv_get_gacha_order_list_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_get_gacha_order_list_r_completed_once[seq]; 
					action += value;
					mRecv_get_gacha_order_list_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_get_gacha_order_list_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_get_gacha_order_list_r_completed_once.ContainsKey(seq) ) { mRecv_get_gacha_order_list_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_get_gacha_order_list_r_completed_once; 
					// The callback reads the field when it runs, not when this add ran, so it also
					// shifts entries added by later subscriptions.
					mRecv_get_gacha_order_list_r_completed_once = new Dictionary<int, Action<RecvGetGachaOrderListR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGetGachaOrderListR>> data) => {
							mRecv_get_gacha_order_list_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 抽選依頼(単発)リクエスト応答クラス「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGachaLotteryR> Recv_gacha_lottery_r_completed_once
		{
			// Registers a handler for the single gacha lottery response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				// Example: a maximum of 1000 and a current seq of 1000 give 1001, which wraps to
				// 1.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_gacha_lottery_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_gacha_lottery_r_completed_once[seq]; 
					action += value;
					mRecv_gacha_lottery_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_gacha_lottery_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					// Invoking this callback a second time is harmless, because the second call
					// finds no key and removes nothing.
					if( mRecv_gacha_lottery_r_completed_once.ContainsKey(seq) ) { mRecv_gacha_lottery_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_gacha_lottery_r_completed_once; 
					mRecv_gacha_lottery_r_completed_once = new Dictionary<int, Action<RecvGachaLotteryR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGachaLotteryR>> data) => {
							mRecv_gacha_lottery_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// Each add registers its own callback pair, even when it merged into an existing
				// key.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// gachaorderlistnotify「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGachaOrderListNotify> Recv_gacha_order_list_notify_completed_once
		{
			// Registers a handler for the gacha order-list notification.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_gacha_order_list_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_gacha_order_list_notify_completed_once[seq]; 
					action += value;
					// Storing the combined delegate back replaces the dictionary value; the key
					// itself is unchanged.
					mRecv_gacha_order_list_notify_completed_once[seq] = action;
				}
				else
				{
					mRecv_gacha_order_list_notify_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_gacha_order_list_notify_completed_once.ContainsKey(seq) ) { mRecv_gacha_order_list_notify_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_gacha_order_list_notify_completed_once; 
					mRecv_gacha_order_list_notify_completed_once = new Dictionary<int, Action<RecvGachaOrderListNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGachaOrderListNotify>> data) => {
							mRecv_gacha_order_list_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// Two subscribers merged at key 5 bring two reset callbacks; if both run, the
				// entry ends at 7, not 6.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// gacharesultlistnotify「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGachaResultListNotify> Recv_gacha_result_list_notify_completed_once
		{
			// Registers a handler for the gacha result-list notification.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_gacha_result_list_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_gacha_result_list_notify_completed_once[seq]; 
					action += value;
					mRecv_gacha_result_list_notify_completed_once[seq] = action;
				}
				else
				{
					// After a timeout removes a key, a later add for that same number starts a
					// fresh entry here.
					mRecv_gacha_result_list_notify_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_gacha_result_list_notify_completed_once.ContainsKey(seq) ) { mRecv_gacha_result_list_notify_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_gacha_result_list_notify_completed_once; 
					// Any entries added between this swap and the end of the refill would go into
					// the new map alongside the shifted ones.
					mRecv_gacha_result_list_notify_completed_once = new Dictionary<int, Action<RecvGachaResultListNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGachaResultListNotify>> data) => {
							mRecv_gacha_result_list_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// ガチャレアリティ確率変更応答クラス「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvCheatGachaRareRateNotify> Recv_cheat_gacha_rare_rate_notify_completed_once
		{
			// Registers a handler for the rare-rate change response, using the same keying and
			// callbacks.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_cheat_gacha_rare_rate_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_cheat_gacha_rare_rate_notify_completed_once[seq]; 
					action += value;
					// The merged delegate runs every subscriber for this key when the stored value
					// is invoked.
					mRecv_cheat_gacha_rare_rate_notify_completed_once[seq] = action;
				}
				else
				{
					mRecv_cheat_gacha_rare_rate_notify_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_cheat_gacha_rare_rate_notify_completed_once.ContainsKey(seq) ) { mRecv_cheat_gacha_rare_rate_notify_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_cheat_gacha_rare_rate_notify_completed_once; 
					mRecv_cheat_gacha_rare_rate_notify_completed_once = new Dictionary<int, Action<RecvCheatGachaRareRateNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvCheatGachaRareRateNotify>> data) => {
							mRecv_cheat_gacha_rare_rate_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// The seq passed here is the wrapped value, so it matches the dictionary key
				// exactly.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// ガチャ内キャラ数変更応答クラス「DORMELOR/Web/Client/ガチャ基本」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvCheatGachaCharaNumNotify> Recv_cheat_gacha_chara_num_notify_completed_once
		{
			// Registers a handler for the character-count change response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_cheat_gacha_chara_num_notify_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_cheat_gacha_chara_num_notify_completed_once[seq]; 
					action += value;
					// Overwriting through the indexer is used because Add would throw on an
					// existing key.
					mRecv_cheat_gacha_chara_num_notify_completed_once[seq] = action;
				}
				else
				{
					mRecv_cheat_gacha_chara_num_notify_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					// Removing the entry discards every handler combined under this key at once,
					// not just the one added in this call.
					if( mRecv_cheat_gacha_chara_num_notify_completed_once.ContainsKey(seq) ) { mRecv_cheat_gacha_chara_num_notify_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_cheat_gacha_chara_num_notify_completed_once; 
					mRecv_cheat_gacha_chara_num_notify_completed_once = new Dictionary<int, Action<RecvCheatGachaCharaNumNotify>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvCheatGachaCharaNumNotify>> data) => {
							mRecv_cheat_gacha_chara_num_notify_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 生産物獲得状態確認応答クラス「DORMELOR/Web/Client/マラソン生産」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvCheckProductBuildingStatusR> Recv_check_product_building_status_r_completed_once
		{
			// Registers a handler for the production-status check response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				// A current seq equal to the maximum minus one yields exactly the maximum, the
				// largest key this expression produces.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_check_product_building_status_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_check_product_building_status_r_completed_once[seq]; 
					action += value;
					mRecv_check_product_building_status_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_check_product_building_status_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_check_product_building_status_r_completed_once.ContainsKey(seq) ) { mRecv_check_product_building_status_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_check_product_building_status_r_completed_once; 
					mRecv_check_product_building_status_r_completed_once = new Dictionary<int, Action<RecvCheckProductBuildingStatusR>>();
					// Shifted entries keep their combined delegates, so merged subscribers stay
					// together under the new key.
					tmp.ForEach((KeyValuePair<int, Action<RecvCheckProductBuildingStatusR>> data) => {
							mRecv_check_product_building_status_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 生産物獲得リクエスト応答クラス「DORMELOR/Web/Client/マラソン生産」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGetProductR> Recv_get_product_r_completed_once
		{
			// Registers a handler for the product-collection response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_get_product_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_get_product_r_completed_once[seq]; 
					action += value;
					// Without this write-back, the combined delegate would be lost and only the
					// earlier handler would remain.
					mRecv_get_product_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_get_product_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_get_product_r_completed_once.ContainsKey(seq) ) { mRecv_get_product_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_get_product_r_completed_once; 
					mRecv_get_product_r_completed_once = new Dictionary<int, Action<RecvGetProductR>>();
					// After the shift, key seq holds whatever was at seq-1 before, or nothing if
					// that key was empty.
					tmp.ForEach((KeyValuePair<int, Action<RecvGetProductR>> data) => {
							mRecv_get_product_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 保管庫状態取得応答「DORMELOR/Web/Client/マラソン生産」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGetPoolR> Recv_get_pool_r_completed_once
		{
			// Registers a handler for the storage-pool status response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_get_pool_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_get_pool_r_completed_once[seq]; 
					action += value;
					mRecv_get_pool_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_get_pool_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					// The timeout callback removes by the captured seq, not by whatever key the
					// entry may hold after shifting.
					if( mRecv_get_pool_r_completed_once.ContainsKey(seq) ) { mRecv_get_pool_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_get_pool_r_completed_once; 
					mRecv_get_pool_r_completed_once = new Dictionary<int, Action<RecvGetPoolR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGetPoolR>> data) => {
							mRecv_get_pool_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// Registers the same seq under which the handler was stored above.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 保管庫建物リスト取得応答クラス「DORMELOR/Web/Client/マラソン生産」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvGetPoolBuildingDataListR> Recv_get_pool_building_data_list_r_completed_once
		{
			// Registers a handler for the storage-pool building-list response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				// Example: a maximum of 8 and a current seq of 8 give 9 % 8 = 1; a current seq of
				// 15 gives 16 % 8 = 0.
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_get_pool_building_data_list_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_get_pool_building_data_list_r_completed_once[seq]; 
					action += value;
					mRecv_get_pool_building_data_list_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_get_pool_building_data_list_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_get_pool_building_data_list_r_completed_once.ContainsKey(seq) ) { mRecv_get_pool_building_data_list_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_get_pool_building_data_list_r_completed_once; 
					// The replacement map starts empty and receives only the shifted entries.
					mRecv_get_pool_building_data_list_r_completed_once = new Dictionary<int, Action<RecvGetPoolBuildingDataListR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvGetPoolBuildingDataListR>> data) => {
							mRecv_get_pool_building_data_list_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 建物配置リクエスト応答クラス「DORMELOR/Web/Client/マラソンバトル」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvSetBuildingR> Recv_set_building_r_completed_once
		{
			// Registers a handler for the building-placement response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_set_building_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_set_building_r_completed_once[seq]; 
					action += value;
					// Reassigning through the indexer replaces the old delegate reference with the
					// combined one.
					mRecv_set_building_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_set_building_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_set_building_r_completed_once.ContainsKey(seq) ) { mRecv_set_building_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_set_building_r_completed_once; 
					mRecv_set_building_r_completed_once = new Dictionary<int, Action<RecvSetBuildingR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvSetBuildingR>> data) => {
							mRecv_set_building_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				// Both callbacks close over this call's seq, so each add yields its own
				// independent pair.
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			remove {}
		}
        /// <summary>
        /// 建物撤去リクエスト応答クラス「DORMELOR/Web/Client/マラソンバトル」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvRemoveBuildingR> Recv_remove_building_r_completed_once
		{
			// Registers a handler for the building-removal response.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_remove_building_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_remove_building_r_completed_once[seq]; 
					action += value;
					mRecv_remove_building_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_remove_building_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					// A missing key is checked first, so the callback stays silent once its entry
					// has been removed or shifted away.
					if( mRecv_remove_building_r_completed_once.ContainsKey(seq) ) { mRecv_remove_building_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_remove_building_r_completed_once; 
					mRecv_remove_building_r_completed_once = new Dictionary<int, Action<RecvRemoveBuildingR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvRemoveBuildingR>> data) => {
							mRecv_remove_building_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			// Subscribers to removal responses cannot withdraw with -=.
			remove {}
		}
        /// <summary>
        /// 建物売却リクエスト応答クラス「DORMELOR/Web/Client/マラソンバトル」に対応する受信イベント
		/// 同一のリクエストに対するレスポンス
        /// </summary>
        public event Action<RecvSellBuildingR> Recv_sell_building_r_completed_once
		{
			// Registers a handler for the building-sale response, the last of the sixteen add-only
			// events.
			add {
				var next_seq = getEngine().getSeq() + 1;
				var seq = next_seq > getEngine().getSeqMax() ? next_seq % getEngine().getSeqMax() : next_seq;
				if( mRecv_sell_building_r_completed_once.ContainsKey(seq) )
				{
					var action = mRecv_sell_building_r_completed_once[seq]; 
					action += value;
					// Delegates subscribed in one step share a single entry, so they are removed
					// and shifted together.
					mRecv_sell_building_r_completed_once[seq] = action;
				}
				else
				{
					mRecv_sell_building_r_completed_once.Add( seq, value );
				}
				Action on_timeout = () => { 
					if( mRecv_sell_building_r_completed_once.ContainsKey(seq) ) { mRecv_sell_building_r_completed_once.Remove(seq); }; 
				};
				Action on_reset = () => { 
					var tmp = mRecv_sell_building_r_completed_once; 
					mRecv_sell_building_r_completed_once = new Dictionary<int, Action<RecvSellBuildingR>>();
					tmp.ForEach((KeyValuePair<int, Action<RecvSellBuildingR>> data) => {
							// Each old entry reappears one key higher, and the handlers are copied
							// as-is.
							mRecv_sell_building_r_completed_once.Add( data.Key+1, data.Value );
						});
				};
				AddSequenceAction( seq, on_timeout, on_reset );
			}
			// As with every event here, the remove accessor is empty, so -= on the sale event
			// changes nothing.
			remove {}
		}
	}
}
