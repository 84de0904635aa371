/*
 * Registers one-shot handlers for fourteen town character and building list notifications, keying
 * each handler by the sequence number the protocol engine is expected to use next. Each add
 * accessor computes that number as getEngine().getSeq() plus one, wrapped against getSeqMax(),
 * then stores or merges the handler in the dictionary field for that notification type. It then
 * hands two closures to AddSequenceAction: one drops that sequence's entry, and the other rebuilds
 * the whole dictionary with every key moved up by one. Each dictionary is shared by all
 * subscriptions of its notification type, so handlers added while getSeq() returns the same value
 * share one key and one combined delegate.
 */
#pragma warning disable 1591, 1573, 0108, 162, 1718
using System;
using System.Collections.Generic;
using UnityEngine;
using Network;
using SydeRel;
using LordaNia;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>　RecvChangeTownCharaListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvChangeTownCharaListNotify> Recv_change_town_chara_list_notify_completed_once
		{
			// Runs on every += to this event. The handler is not kept in an ordinary delegate
			// field; it is filed in mRecv_change_town_chara_list_notify_completed_once under the
			// predicted sequence number.
			add
			{
				// Predicts the next sequence number by adding one to the engine's current value.
				var tmpSeq = getEngine().getSeq() + 1;
				// Wraps past the maximum. With getSeqMax() 100, a current seq of 100 gives tmpSeq
				// 101, and 101 % 100 = 1. A current seq of 99 gives 100, which is not greater than
				// the maximum, so it is kept as is.
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				// The first handler for this sequence creates the entry. Dictionary.Add throws
				// ArgumentException on an existing key, so the key is checked first.
				if(!mRecv_change_town_chara_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_change_town_chara_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					// A later handler for the same sequence is combined with the stored one. When
					// that delegate is invoked, both run in the order they were subscribed.
					var tmpAct = mRecv_change_town_chara_list_notify_completed_once[seq];
					tmpAct += value;
					// The result must be written back because delegates are immutable: += builds a
					// new multicast delegate and leaves the stored one unchanged.
					mRecv_change_town_chara_list_notify_completed_once[seq] = tmpAct;
				}
				// Removes only this sequence's entry, and with it every handler merged under that
				// key. If the key is already gone, the dictionary is left unchanged.
				Action onFinished = ()=> 
				{
					if(mRecv_change_town_chara_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_change_town_chara_list_notify_completed_once.Remove(seq);
				};
				// Moves every pending entry of this notification type one sequence later, not just
				// this subscription's, so all of them wait for the following number.
				Action onFailed = ()=>
				{
					// clone holds the old dictionary reference, not a copy. Assigning a fresh
					// dictionary to the field first lets the old one be enumerated while the new
					// one is filled, so no collection changes during its own enumeration.
					var clone = mRecv_change_town_chara_list_notify_completed_once;
					mRecv_change_town_chara_list_notify_completed_once = new Dictionary<int, Action<RecvChangeTownCharaListNotify>>();
					// Example: pending keys 5 and 6 become 6 and 7. Because every key moves by the
					// same amount, no two shifted keys can collide on Add.
					clone.ForEach(c=>
						mRecv_change_town_chara_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				// Both closures are registered under the same seq that keys the dictionary entry,
				// which ties the entry's lifetime to that sequence.
				AddSequenceAction(seq, onFinished, onFailed);
			}
			// Unsubscribing with -= does nothing. A handler leaves the dictionary only when the
			// removing closure drops its sequence entry; otherwise it stays, possibly shifted to a
			// later key.
			remove
			{
			}
		}
		/// <summary>　RecvGetLockBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvGetLockBuildingDataListNotify> Recv_get_lock_building_data_list_notify_completed_once
		{
			// Follows the same predict, store, register flow for lock building list notifications,
			// using mRecv_get_lock_building_data_list_notify_completed_once.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				// With getSeqMax() 10, a current seq of 10 yields 11 % 10 = 1, while a current seq
				// of 3 yields 4 unchanged.
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_get_lock_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_get_lock_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					// Merges with the handler already waiting on this key rather than replacing
					// it, so earlier subscribers still run.
					var tmpAct = mRecv_get_lock_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_get_lock_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_get_lock_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_get_lock_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_get_lock_building_data_list_notify_completed_once;
					mRecv_get_lock_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvGetLockBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_get_lock_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvGetProductBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvGetProductBuildingDataListNotify> Recv_get_product_building_data_list_notify_completed_once
		{
			// Product building list notifications use the same scheme, with their own dictionary
			// and sequence keys, independent of the lock and pool lists.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				// The modulo only applies once tmpSeq exceeds the maximum, so the computed key
				// ranges up to and including getSeqMax() itself.
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_get_product_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_get_product_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_get_product_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_get_product_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_get_product_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_get_product_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					// Rebuilds this notification type's table only; the other thirteen
					// dictionaries in this class keep their keys.
					var clone = mRecv_get_product_building_data_list_notify_completed_once;
					mRecv_get_product_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvGetProductBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_get_product_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvGetPoolBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvGetPoolBuildingDataListNotify> Recv_get_pool_building_data_list_notify_completed_once
		{
			// Pool building list notifications: each += predicts the next sequence and files the
			// handler under it in the pool dictionary.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_get_pool_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_get_pool_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_get_pool_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_get_pool_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					// Looks up seq as captured when this subscription was added, not the engine's
					// value at the time the closure runs.
					if(mRecv_get_pool_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_get_pool_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_get_pool_building_data_list_notify_completed_once;
					mRecv_get_pool_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvGetPoolBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_get_pool_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvAddLockBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvAddLockBuildingDataListNotify> Recv_add_lock_building_data_list_notify_completed_once
		{
			// Handlers for added lock building entries; two += calls made before the engine
			// sequence advances end up as one combined delegate under one key.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_add_lock_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_add_lock_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_add_lock_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_add_lock_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				// Clearing the key discards the whole combined delegate, so every handler merged
				// under this sequence is dropped together.
				Action onFinished = ()=> 
				{
					if(mRecv_add_lock_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_add_lock_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_add_lock_building_data_list_notify_completed_once;
					mRecv_add_lock_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddLockBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_add_lock_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvAddProductBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvAddProductBuildingDataListNotify> Recv_add_product_building_data_list_notify_completed_once
		{
			// Added product building entries go through the same sequence-keyed registration;
			// nothing is subscribed to a standard event field.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_add_product_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_add_product_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_add_product_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_add_product_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				// Both closures capture seq by value from this add call, so each subscription's
				// closures refer to its own predicted number.
				Action onFinished = ()=> 
				{
					if(mRecv_add_product_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_add_product_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_add_product_building_data_list_notify_completed_once;
					mRecv_add_product_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddProductBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_add_product_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvAddPoolBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvAddPoolBuildingDataListNotify> Recv_add_pool_building_data_list_notify_completed_once
		{
			// Added pool building entries: the handler waits in the dictionary under the next
			// sequence number until one of the registered closures acts on it.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_add_pool_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_add_pool_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_add_pool_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_add_pool_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_add_pool_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_add_pool_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					// The previous table is kept only long enough to copy its entries, each
					// re-added one key higher, into the replacement.
					var clone = mRecv_add_pool_building_data_list_notify_completed_once;
					mRecv_add_pool_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddPoolBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_add_pool_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvDeleteLockBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvDeleteLockBuildingDataListNotify> Recv_delete_lock_building_data_list_notify_completed_once
		{
			// Deleted lock building entries: same one-shot registration keyed by the predicted
			// sequence.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				// Example: getSeqMax() 50 and current seq 50 give key 1; current seq 49 gives key
				// 50.
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_delete_lock_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_delete_lock_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_delete_lock_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_delete_lock_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_delete_lock_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_delete_lock_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_delete_lock_building_data_list_notify_completed_once;
					mRecv_delete_lock_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvDeleteLockBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_delete_lock_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvDeleteProductBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvDeleteProductBuildingDataListNotify> Recv_delete_product_building_data_list_notify_completed_once
		{
			// Deleted product building entries use their own dictionary, so a key here never
			// collides with one in the lock or pool tables.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_delete_product_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_delete_product_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_delete_product_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_delete_product_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_delete_product_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_delete_product_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_delete_product_building_data_list_notify_completed_once;
					mRecv_delete_product_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvDeleteProductBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_delete_product_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			// As with every event in this class, removing a handler has no effect on the stored
			// dictionary.
			remove
			{
			}
		}
		/// <summary>　RecvDeletePoolBuildingDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvDeletePoolBuildingDataListNotify> Recv_delete_pool_building_data_list_notify_completed_once
		{
			// Deleted pool building entries: each += adds to the pool deletion dictionary and
			// registers its two closures under the same key.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_delete_pool_building_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_delete_pool_building_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					// Reads, combines and stores back in three steps; with two subscribers A then
					// B on key 7, the entry for 7 becomes A followed by B.
					var tmpAct = mRecv_delete_pool_building_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_delete_pool_building_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_delete_pool_building_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_delete_pool_building_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_delete_pool_building_data_list_notify_completed_once;
					mRecv_delete_pool_building_data_list_notify_completed_once = new Dictionary<int, Action<RecvDeletePoolBuildingDataListNotify>>();
					clone.ForEach(c=>
						mRecv_delete_pool_building_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvGetBuildingHistoryDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvGetBuildingHistoryDataListNotify> Recv_get_building_history_data_list_notify_completed_once
		{
			// Building history list notifications: handlers wait under the predicted sequence
			// exactly like the building list events above.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_get_building_history_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_get_building_history_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_get_building_history_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_get_building_history_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					// After this runs, a later notification on the same sequence finds no entry
					// here, which is what makes the handler one-shot.
					if(mRecv_get_building_history_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_get_building_history_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_get_building_history_data_list_notify_completed_once;
					mRecv_get_building_history_data_list_notify_completed_once = new Dictionary<int, Action<RecvGetBuildingHistoryDataListNotify>>();
					clone.ForEach(c=>
						mRecv_get_building_history_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvAddBuildingHistoryDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvAddBuildingHistoryDataListNotify> Recv_add_building_history_data_list_notify_completed_once
		{
			// Added building history entries use the same scheme, kept in their own dictionary.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_add_building_history_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_add_building_history_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_add_building_history_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_add_building_history_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_add_building_history_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_add_building_history_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_add_building_history_data_list_notify_completed_once;
					// The new, empty dictionary replaces the field before copying; the copy loop
					// writes into it through the same field name.
					mRecv_add_building_history_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddBuildingHistoryDataListNotify>>();
					clone.ForEach(c=>
						mRecv_add_building_history_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvGetBuildingNotDispNewFlagDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvGetBuildingNotDispNewFlagDataListNotify> Recv_get_building_not_disp_new_flag_data_list_notify_completed_once
		{
			// Not-display new-flag list notifications: one-shot handlers keyed by the next
			// sequence number.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				// Wrapping keeps the key at or below getSeqMax(); a current seq at the maximum
				// maps back to 1 rather than growing past it.
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once;
					mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once = new Dictionary<int, Action<RecvGetBuildingNotDispNewFlagDataListNotify>>();
					clone.ForEach(c=>
						mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			remove
			{
			}
		}
		/// <summary>　RecvAddBuildingNotDispNewFlagDataListNotifyが1回受け取れた際に処理を1回だけ行う ※Sequenceで固定化されているのでuninitializeでは消えません </summary>
		public event Action<RecvAddBuildingNotDispNewFlagDataListNotify> Recv_add_building_not_disp_new_flag_data_list_notify_completed_once
		{
			// Added not-display new-flag entries go through the last copy of the same predict,
			// store and register flow.
			add
			{
				var tmpSeq = getEngine().getSeq() + 1;
				var seq = tmpSeq > getEngine().getSeqMax() ? tmpSeq % getEngine().getSeqMax() : tmpSeq;

				if(!mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq))
				{
					mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.Add(seq,value);
				}
				else
				{
					var tmpAct = mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once[seq];
					tmpAct += value;
					mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once[seq] = tmpAct;
				}
				Action onFinished = ()=> 
				{
					if(mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq)) 
						mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.Remove(seq);
				};
				Action onFailed = ()=>
				{
					var clone = mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once;
					mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once = new Dictionary<int, Action<RecvAddBuildingNotDispNewFlagDataListNotify>>();
					// Example: if this table holds keys 3 and 4 when the shifting closure runs,
					// afterwards it holds 4 and 5 with the same delegates.
					clone.ForEach(c=>
						mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.Add(c.Key+1,c.Value));
				};
				AddSequenceAction(seq, onFinished, onFailed);
			}
			// Empty like the other remove accessors, so -= on this event leaves the dictionary as
			// it is.
			remove
			{
			}
		}
	}
}
