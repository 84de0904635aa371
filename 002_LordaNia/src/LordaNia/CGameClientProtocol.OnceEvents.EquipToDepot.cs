/*
 * Declares one-shot completion events for equipment, shop and depot responses. Each event is
 * backed by a dictionary field that maps a sequence number to the handlers waiting on it. Every
 * add accessor takes the number after the engine's current sequence, wrapping past getSeqMax(),
 * and files the handler under that number, merging it with any handlers already filed there. It
 * then passes that number to AddSequenceAction together with two closures: disable, which drops
 * the entry, and shift, which rebuilds the dictionary with every key one higher. The closures read
 * the field when they run, so they act on the current dictionary even after shift has replaced it.
 */
using System;
using System.Collections.Generic;
using Network;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
        #region 一回だけのイベント
		// Recv_equip_data_notify_completed_once
        public event System.Action<RecvEquipDataNotify> Recv_equip_data_notify_completed_once{
			// Every += on this event runs here. The handler is only stored, not called, so
			// subscribing has no effect until something reads the entry for this key.
			add{
				// The key is one past the engine's current sequence, read at the moment of
				// subscription. A handler added after the sequence has moved on therefore lands on
				// a later key than one added before.
				var seq = getEngine().getSeq() + 1;
				// Wrap example with getSeqMax() of 100: a current sequence of 100 gives 101, which
				// is greater than the max and becomes 101 % 100 = 1. A current sequence of 99
				// gives 100, which is not greater and stays 100. For current sequences from 0 to
				// the max, keys therefore run from 1 to the max inclusive.
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				// Dictionary.Add throws when the key is already present, so this check is needed.
				// It covers two subscriptions made before the sequence advances, which both
				// compute the same key.
				if(mRecv_equip_data_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_equip_data_notify_completed_once.Add( seq, value);
				}else{
					// Delegates are immutable, so += builds a new multicast delegate. It must be
					// written back into the dictionary, because changing the local copy alone
					// would leave the stored entry unchanged.
					System.Action<RecvEquipDataNotify> action = mRecv_equip_data_notify_completed_once[seq];
					action += value;
					mRecv_equip_data_notify_completed_once[seq] = action;
				}

				// Removes the whole entry for this key, so every handler merged under it goes at
				// once, not just the one added by this call.
				System.Action disable =
					( ) => {
						// Dictionary.Remove on a missing key returns false rather than throwing,
						// so this guard only skips a call that would do nothing.
						if(mRecv_equip_data_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_equip_data_notify_completed_once.Remove( seq );
						}
					};
				// Moves every pending entry up by one key. For example, {5: a, 6: b} becomes {6:
				// a, 7: b}, and all handlers keep their relative order. No wrap is applied here,
				// so a key equal to getSeqMax() becomes getSeqMax() + 1.
				System.Action shift = 
					( ) => {
						// The old dictionary is kept in a local and the field gets a fresh one
						// before copying. Adding key + 1 back into the same dictionary while
						// enumerating it would throw InvalidOperationException. It could also hit
						// a key that has not moved yet, such as 6 while 5 is being moved.
						var dic = mRecv_equip_data_notify_completed_once;
						mRecv_equip_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvEquipDataNotify>>();

						// All keys are distinct and rise by the same amount, so no two copied
						// entries can collide, and the order of the copy does not matter.
						dic.ForEach(
							newkv => 
							mRecv_equip_data_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				// The key and both closures are registered once per subscription. Two handlers
				// merged under one key therefore register two disable/shift pairs for that key.
				AddSequenceAction( seq, disable, shift );
			}
			// Empty accessor: -= on this event changes nothing. Entries leave the dictionary only
			// through disable or by being carried along by shift.
			remove{
			}
		}
		// Recv_add_equip_notify_completed_once
        public event System.Action<RecvAddEquipNotify> Recv_add_equip_notify_completed_once{
			add{
				// Same keying as the equip data event. The value depends only on the engine's
				// sequence, not on the event, so handlers on different events added at the same
				// moment share the same key number in separate dictionaries.
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_add_equip_notify_completed_once.ContainsKey( seq ) == false){
					// No handler yet for this key, so the delegate is stored as given.
					mRecv_add_equip_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvAddEquipNotify> action = mRecv_add_equip_notify_completed_once[seq];
					// Handlers combined this way run in the order they were added when the stored
					// delegate is invoked.
					action += value;
					mRecv_add_equip_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_add_equip_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_add_equip_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_add_equip_notify_completed_once;
						mRecv_add_equip_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvAddEquipNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_add_equip_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_get_equip_present_list_notify_completed_once
        public event System.Action<RecvGetEquipPresentListNotify> Recv_get_equip_present_list_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				// The test is > rather than >=. The max itself is therefore a usable key, and 0
				// appears only when the raised value is a larger multiple of the max; for example,
				// 200 with a max of 100 gives 0.
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_get_equip_present_list_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_get_equip_present_list_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvGetEquipPresentListNotify> action = mRecv_get_equip_present_list_notify_completed_once[seq];
					action += value;
					mRecv_get_equip_present_list_notify_completed_once[seq] = action;
				}

				// The closure captures this key's value at subscription time, and it captures the
				// field itself, not the dictionary instance that exists now.
				System.Action disable =
					( ) => {
						if(mRecv_get_equip_present_list_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_get_equip_present_list_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_get_equip_present_list_notify_completed_once;
						mRecv_get_equip_present_list_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetEquipPresentListNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_get_equip_present_list_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_sell_equip_r_completed_once
        public event System.Action<RecvSellEquipR> Recv_sell_equip_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_sell_equip_r_completed_once.ContainsKey( seq ) == false){
					mRecv_sell_equip_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvSellEquipR> action = mRecv_sell_equip_r_completed_once[seq];
					// Appending keeps earlier subscribers first in the invocation list of the
					// merged delegate.
					action += value;
					mRecv_sell_equip_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_sell_equip_r_completed_once.ContainsKey( seq )){
							var func = mRecv_sell_equip_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						// The local holds the only remaining reference to the old dictionary once
						// the field is reassigned, so it is the sole source for the copy.
						var dic = mRecv_sell_equip_r_completed_once;
						mRecv_sell_equip_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvSellEquipR>>();

						dic.ForEach(
							newkv => 
							mRecv_sell_equip_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_sell_equip_result_notify_completed_once
        public event System.Action<RecvSellEquipResultNotify> Recv_sell_equip_result_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_sell_equip_result_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_sell_equip_result_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvSellEquipResultNotify> action = mRecv_sell_equip_result_notify_completed_once[seq];
					action += value;
					mRecv_sell_equip_result_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_sell_equip_result_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_sell_equip_result_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_sell_equip_result_notify_completed_once;
						mRecv_sell_equip_result_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvSellEquipResultNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_sell_equip_result_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				// What AddSequenceAction does with the pair decides when these entries disappear
				// or move. Nothing in this accessor calls disable or shift directly.
				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_get_shop_list_r_completed_once
        public event System.Action<RecvGetShopListR> Recv_get_shop_list_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_get_shop_list_r_completed_once.ContainsKey( seq ) == false){
					mRecv_get_shop_list_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvGetShopListR> action = mRecv_get_shop_list_r_completed_once[seq];
					action += value;
					mRecv_get_shop_list_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_get_shop_list_r_completed_once.ContainsKey( seq )){
							var func = mRecv_get_shop_list_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_get_shop_list_r_completed_once;
						// A new dictionary is created rather than the old one cleared, because the
						// old one is still needed as the source of the copy that follows.
						mRecv_get_shop_list_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetShopListR>>();

						dic.ForEach(
							newkv => 
							mRecv_get_shop_list_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_shop_buy_r_completed_once
        public event System.Action<RecvShopBuyR> Recv_shop_buy_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_shop_buy_r_completed_once.ContainsKey( seq ) == false){
					// The first subscriber for this key; later ones with the same key take the
					// merge branch below.
					mRecv_shop_buy_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvShopBuyR> action = mRecv_shop_buy_r_completed_once[seq];
					action += value;
					mRecv_shop_buy_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_shop_buy_r_completed_once.ContainsKey( seq )){
							var func = mRecv_shop_buy_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_shop_buy_r_completed_once;
						// The value type of the new dictionary must match the field, which takes
						// handlers of this event's payload type RecvShopBuyR.
						mRecv_shop_buy_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvShopBuyR>>();

						dic.ForEach(
							newkv => 
							mRecv_shop_buy_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_shop_lineup_data_list_notify_completed_once
        public event System.Action<RecvShopLineupDataListNotify> Recv_shop_lineup_data_list_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_shop_lineup_data_list_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_shop_lineup_data_list_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvShopLineupDataListNotify> action = mRecv_shop_lineup_data_list_notify_completed_once[seq];
					action += value;
					mRecv_shop_lineup_data_list_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_shop_lineup_data_list_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_shop_lineup_data_list_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_shop_lineup_data_list_notify_completed_once;
						mRecv_shop_lineup_data_list_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvShopLineupDataListNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_shop_lineup_data_list_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				// As with the other events, registration happens after the handler is in the
				// dictionary. Either closure finds the entry if it runs right away.
				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_shop_buy_result_notify_completed_once
        public event System.Action<RecvShopBuyResultNotify> Recv_shop_buy_result_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				// With a max of 10 and a current sequence of 10, the key becomes 11 % 10 = 1. With
				// a current sequence of 9, it stays 10.
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_shop_buy_result_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_shop_buy_result_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvShopBuyResultNotify> action = mRecv_shop_buy_result_notify_completed_once[seq];
					action += value;
					mRecv_shop_buy_result_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_shop_buy_result_notify_completed_once.ContainsKey( seq )){
							// The bool returned by Remove is kept in a local and not read; the
							// outcome is the same whether the key was present or not.
							var func = mRecv_shop_buy_result_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_shop_buy_result_notify_completed_once;
						mRecv_shop_buy_result_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvShopBuyResultNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_shop_buy_result_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_sell_depot_member_r_completed_once
        public event System.Action<RecvSellDepotMemberR> Recv_sell_depot_member_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				// Because of the wrap, the key space is reused. A subscription after a wrap can
				// merge with an older entry still filed under the same number.
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_sell_depot_member_r_completed_once.ContainsKey( seq ) == false){
					mRecv_sell_depot_member_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvSellDepotMemberR> action = mRecv_sell_depot_member_r_completed_once[seq];
					action += value;
					mRecv_sell_depot_member_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_sell_depot_member_r_completed_once.ContainsKey( seq )){
							var func = mRecv_sell_depot_member_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_sell_depot_member_r_completed_once;
						mRecv_sell_depot_member_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvSellDepotMemberR>>();

						// The count of entries is the same after the copy; only every key is
						// raised by one.
						dic.ForEach(
							newkv => 
							mRecv_sell_depot_member_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_contract_depot_member_r_completed_once
        public event System.Action<RecvContractDepotMemberR> Recv_contract_depot_member_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_contract_depot_member_r_completed_once.ContainsKey( seq ) == false){
					// Empty dictionary case: the first subscription for any key always comes
					// through this branch.
					mRecv_contract_depot_member_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvContractDepotMemberR> action = mRecv_contract_depot_member_r_completed_once[seq];
					action += value;
					mRecv_contract_depot_member_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_contract_depot_member_r_completed_once.ContainsKey( seq )){
							var func = mRecv_contract_depot_member_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_contract_depot_member_r_completed_once;
						mRecv_contract_depot_member_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvContractDepotMemberR>>();

						dic.ForEach(
							newkv => 
							mRecv_contract_depot_member_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			// No code here, so removing a handler from this event leaves it in place.
			remove{
			}
		}
		// Recv_update_depot_member_new_flag_r_completed_once
        public event System.Action<RecvUpdateDepotMemberNewFlagR> Recv_update_depot_member_new_flag_r_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_update_depot_member_new_flag_r_completed_once.ContainsKey( seq ) == false){
					mRecv_update_depot_member_new_flag_r_completed_once.Add( seq, value);
				}else{
					System.Action<RecvUpdateDepotMemberNewFlagR> action = mRecv_update_depot_member_new_flag_r_completed_once[seq];
					// Handler order within the merged delegate follows subscription order, since
					// += appends the new handler last.
					action += value;
					mRecv_update_depot_member_new_flag_r_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_update_depot_member_new_flag_r_completed_once.ContainsKey( seq )){
							var func = mRecv_update_depot_member_new_flag_r_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_update_depot_member_new_flag_r_completed_once;
						mRecv_update_depot_member_new_flag_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvUpdateDepotMemberNewFlagR>>();

						dic.ForEach(
							newkv => 
							mRecv_update_depot_member_new_flag_r_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_depot_member_data_list_notify_completed_once
        public event System.Action<RecvDepotMemberDataListNotify> Recv_depot_member_data_list_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_depot_member_data_list_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_depot_member_data_list_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvDepotMemberDataListNotify> action = mRecv_depot_member_data_list_notify_completed_once[seq];
					action += value;
					mRecv_depot_member_data_list_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_depot_member_data_list_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_depot_member_data_list_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_depot_member_data_list_notify_completed_once;
						// Any entry added to the field after this assignment but before the copy
						// finishes would sit beside the moved keys. Within this closure the only
						// writes are the copied entries.
						mRecv_depot_member_data_list_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvDepotMemberDataListNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_depot_member_data_list_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_sell_depot_member_result_notify_completed_once
        public event System.Action<RecvSellDepotMemberResultNotify> Recv_sell_depot_member_result_notify_completed_once{
			add{
				var seq = getEngine().getSeq() + 1;
				// getSeqMax() is called up to twice, once for the test and once for the modulo,
				// and getSeq() once, so the key is read from the engine on each subscription.
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_sell_depot_member_result_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_sell_depot_member_result_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvSellDepotMemberResultNotify> action = mRecv_sell_depot_member_result_notify_completed_once[seq];
					action += value;
					mRecv_sell_depot_member_result_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_sell_depot_member_result_notify_completed_once.ContainsKey( seq )){
							// Removing one key leaves every other pending entry in place with its
							// key unchanged.
							var func = mRecv_sell_depot_member_result_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_sell_depot_member_result_notify_completed_once;
						mRecv_sell_depot_member_result_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvSellDepotMemberResultNotify>>();

						dic.ForEach(
							newkv => 
							mRecv_sell_depot_member_result_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				AddSequenceAction( seq, disable, shift );
			}
			remove{
			}
		}
		// Recv_add_depot_member_data_list_notify_completed_once
        public event System.Action<RecvAddDepotMemberDataListNotify> Recv_add_depot_member_data_list_notify_completed_once{
			add{
				// Same computation as every other event in this region: the current sequence plus
				// one, reduced modulo the max only when it exceeds the max.
				var seq = getEngine().getSeq() + 1;
				seq = (seq > getEngine().getSeqMax() ) ? (seq % getEngine().getSeqMax() ) : seq;

				if(mRecv_add_depot_member_data_list_notify_completed_once.ContainsKey( seq ) == false){
					mRecv_add_depot_member_data_list_notify_completed_once.Add( seq, value);
				}else{
					System.Action<RecvAddDepotMemberDataListNotify> action = mRecv_add_depot_member_data_list_notify_completed_once[seq];
					action += value;
					mRecv_add_depot_member_data_list_notify_completed_once[seq] = action;
				}

				System.Action disable =
					( ) => {
						if(mRecv_add_depot_member_data_list_notify_completed_once.ContainsKey( seq )){
							var func = mRecv_add_depot_member_data_list_notify_completed_once.Remove( seq );
						}
					};
				System.Action shift = 
					( ) => {
						var dic = mRecv_add_depot_member_data_list_notify_completed_once;
						mRecv_add_depot_member_data_list_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvAddDepotMemberDataListNotify>>();

						// Keys move up by exactly one per shift call. Two shifts turn key 3 into
						// key 5.
						dic.ForEach(
							newkv => 
							mRecv_add_depot_member_data_list_notify_completed_once.Add(newkv.Key + 1, newkv.Value)
						);
					};

				// Each += ends with one AddSequenceAction call for its own key, after the handler
				// has been filed.
				AddSequenceAction( seq, disable, shift );
			}
			// -= is accepted by the compiler but does nothing here; the entry stays until disable
			// removes it.
			remove{
			}
		}
        #endregion
	}
}
