/*
 * Each event here registers a handler to run against one future sequence number instead of
 * subscribing for good. The add accessor computes the next number from the engine's current
 * sequence, wrapping past the engine's maximum. It then stores or chains the handler in that event
 * type's dictionary. Two closures go with it: one drops the dictionary entry for that number, and
 * one rebuilds the dictionary with every key moved up by one. Both are passed to AddSequenceAction
 * under the same number, so AddSequenceAction decides when an entry is dropped or shifted. All
 * fifteen events follow this pattern, each with its own dictionary and message type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Network;
using SydeRel;

namespace LordaNia {
public partial class CGameClientProtocol : BaseWWWProtocol {
	/// <summary>
	/// Subscribing with += stores the handler under the next sequence number rather than in a
	/// standing invocation list, so it is tied to one numbered message.
	/// </summary>
	public event Action<RecvCheckBuildingStatusR> Recv_check_building_status_r_completed_once
	{
		add
		{
			// The key is one past the engine's current sequence, so the handler is bound to the
			// number the engine will use next, not the one already in use.
			var seq = getEngine().getSeq() + 1;
			// This wraps values above the maximum. With a maximum of 100 and a current sequence of
			// 100, 101 becomes 101 % 100 = 1. A current sequence of 99 gives 100, which is not
			// greater than the maximum and is kept. The result stays between 1 and the maximum as
			// long as the current sequence is at most the maximum.
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			// Handlers added before the sequence advances share one key. The first one creates the
			// entry.
			if(!mRecv_check_building_status_r_completed_once.ContainsKey(seq))
			{
				// The value is already an Action<RecvCheckBuildingStatusR>, so the as cast leaves
				// it unchanged.
				mRecv_check_building_status_r_completed_once.Add(seq, value as Action<RecvCheckBuildingStatusR>);
			}
			else
			{
				// A delegate is immutable, so += on the local copy builds a new combined delegate.
				// That delegate must be written back into the dictionary, or the added handler
				// would be lost.
				Action<RecvCheckBuildingStatusR> a = mRecv_check_building_status_r_completed_once[seq];
				a += value; 
				mRecv_check_building_status_r_completed_once[seq] = a;
			}
			// seq is a local captured by value at subscription time, so this closure always
			// targets the number computed above. The field, however, is read when the closure
			// runs, so it acts on whichever dictionary instance is current then.
			var removeAction = new Action(()=>{
				// The guard makes a second call, or a call after the entry is already gone, a
				// no-op instead of a throw.
				if(mRecv_check_building_status_r_completed_once.ContainsKey(seq))
				{
					
					mRecv_check_building_status_r_completed_once.Remove(seq);
				}
			});
			// The key shift is done by building a new dictionary because keys cannot be changed in
			// place, and adding to a dictionary while enumerating it is not allowed.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_check_building_status_r_completed_once;
				mRecv_check_building_status_r_completed_once = new Dictionary<int, Action<RecvCheckBuildingStatusR> >();
				temp.ForEach<KeyValuePair<int, Action<RecvCheckBuildingStatusR>>>((kvp)=>{
					
					// Every key moves up by one, so keys 5 and 6 become 6 and 7. Distinct keys
					// stay distinct and Add cannot collide. The shifted keys are not wrapped
					// against the maximum.
					mRecv_check_building_status_r_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			// Only AddSequenceAction knows when the removal and the key shift run. This accessor
			// just hands them over under the same number.
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	// The empty remove accessor means -= has no effect. The entry leaves the dictionary only
	 	// through removeAction or a rebuild.
	 	remove { }
	}
	 

	/// <summary>
	/// This event follows the same pattern, keyed by sequence number, for RecvReadTownCharaEventR
	/// handlers.
	/// </summary>
	public event Action<RecvReadTownCharaEventR> Recv_read_town_chara_event_r_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			// Example: with a maximum of 50 and a current sequence of 50, the key is 51 % 50 = 1.
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_read_town_chara_event_r_completed_once.ContainsKey(seq))
			{
				mRecv_read_town_chara_event_r_completed_once.Add(seq, value as Action<RecvReadTownCharaEventR>);
			}
			else
			{
				// The chain is read, combined and stored back, so all handlers registered for this
				// number run together.
				Action<RecvReadTownCharaEventR> a = mRecv_read_town_chara_event_r_completed_once[seq];
				a += value; 
				mRecv_read_town_chara_event_r_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_read_town_chara_event_r_completed_once.ContainsKey(seq))
				{
					
					mRecv_read_town_chara_event_r_completed_once.Remove(seq);
				}
			});
			// Closures from earlier subscriptions read the field when they run, so they see this
			// new dictionary after the swap.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_read_town_chara_event_r_completed_once;
				mRecv_read_town_chara_event_r_completed_once = new Dictionary<int, Action<RecvReadTownCharaEventR> >();
				temp.ForEach<KeyValuePair<int, Action<RecvReadTownCharaEventR>>>((kvp)=>{
					
					mRecv_read_town_chara_event_r_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	// Calling -= on this event does nothing.
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvSetBuildingDispNewFlagR are registered here under the next sequence number.
	/// </summary>
	public event Action<RecvSetBuildingDispNewFlagR> Recv_set_building_disp_new_flag_r_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			// Keys can repeat across wrap-arounds, because a later subscription can compute the
			// same number as an older entry that is still present. It is then chained onto that
			// entry.
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_set_building_disp_new_flag_r_completed_once.ContainsKey(seq))
			{
				mRecv_set_building_disp_new_flag_r_completed_once.Add(seq, value as Action<RecvSetBuildingDispNewFlagR>);
			}
			else
			{
				Action<RecvSetBuildingDispNewFlagR> a = mRecv_set_building_disp_new_flag_r_completed_once[seq];
				a += value; 
				mRecv_set_building_disp_new_flag_r_completed_once[seq] = a;
			}
			// This removes the whole entry at seq, including every handler chained onto it, not
			// only the one added here.
			var removeAction = new Action(()=>{
				if(mRecv_set_building_disp_new_flag_r_completed_once.ContainsKey(seq))
				{
					
					mRecv_set_building_disp_new_flag_r_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_set_building_disp_new_flag_r_completed_once;
				mRecv_set_building_disp_new_flag_r_completed_once = new Dictionary<int, Action<RecvSetBuildingDispNewFlagR> >();
				temp.ForEach<KeyValuePair<int, Action<RecvSetBuildingDispNewFlagR>>>((kvp)=>{
					
					mRecv_set_building_disp_new_flag_r_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			// The removal and key-shift actions are registered together with AddSequenceAction
			// under the same sequence number.
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvCheckTimedTownCharaR are stored per sequence number, in the same way as the
	/// events above.
	/// </summary>
	public event Action<RecvCheckTimedTownCharaR> Recv_check_timed_town_chara_r_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_check_timed_town_chara_r_completed_once.ContainsKey(seq))
			{
				mRecv_check_timed_town_chara_r_completed_once.Add(seq, value as Action<RecvCheckTimedTownCharaR>);
			}
			else
			{
				// When the key already exists, the new handler is appended to the existing chain
				// and runs after the earlier ones.
				Action<RecvCheckTimedTownCharaR> a = mRecv_check_timed_town_chara_r_completed_once[seq];
				a += value; 
				mRecv_check_timed_town_chara_r_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_check_timed_town_chara_r_completed_once.ContainsKey(seq))
				{
					
					mRecv_check_timed_town_chara_r_completed_once.Remove(seq);
				}
			});
			// Every key in this event's dictionary is shifted by one. The entries of the other
			// events are not touched here.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_check_timed_town_chara_r_completed_once;
				mRecv_check_timed_town_chara_r_completed_once = new Dictionary<int, Action<RecvCheckTimedTownCharaR> >();
				temp.ForEach<KeyValuePair<int, Action<RecvCheckTimedTownCharaR>>>((kvp)=>{
					
					mRecv_check_timed_town_chara_r_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	// Calling -= on this event does nothing.
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvBuildingInventoryDataListNotify are keyed by the sequence number computed
	/// below.
	/// </summary>
	public event Action<RecvBuildingInventoryDataListNotify> Recv_building_inventory_data_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			// With a maximum of 10, a current sequence of 3 gives 4, and a current sequence of 10
			// gives 11 % 10 = 1.
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_building_inventory_data_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_building_inventory_data_list_notify_completed_once.Add(seq, value as Action<RecvBuildingInventoryDataListNotify>);
			}
			else
			{
				Action<RecvBuildingInventoryDataListNotify> a = mRecv_building_inventory_data_list_notify_completed_once[seq];
				a += value; 
				mRecv_building_inventory_data_list_notify_completed_once[seq] = a;
			}
			// If the entry is already gone, whether removed earlier or moved by a rebuild, this
			// does nothing.
			var removeAction = new Action(()=>{
				if(mRecv_building_inventory_data_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_building_inventory_data_list_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_building_inventory_data_list_notify_completed_once;
				mRecv_building_inventory_data_list_notify_completed_once = new Dictionary<int, Action<RecvBuildingInventoryDataListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvBuildingInventoryDataListNotify>>>((kvp)=>{
					
					mRecv_building_inventory_data_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvBuildingInventoryDataNotify are attached to the next sequence number.
	/// </summary>
	public event Action<RecvBuildingInventoryDataNotify> Recv_building_inventory_data_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_building_inventory_data_notify_completed_once.ContainsKey(seq))
			{
				mRecv_building_inventory_data_notify_completed_once.Add(seq, value as Action<RecvBuildingInventoryDataNotify>);
			}
			else
			{
				// The combined delegate replaces the stored one, so the number of keys stays the
				// same.
				Action<RecvBuildingInventoryDataNotify> a = mRecv_building_inventory_data_notify_completed_once[seq];
				a += value; 
				mRecv_building_inventory_data_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_building_inventory_data_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_building_inventory_data_notify_completed_once.Remove(seq);
				}
			});
			// If the old dictionary is empty, the result is simply a new empty dictionary.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_building_inventory_data_notify_completed_once;
				mRecv_building_inventory_data_notify_completed_once = new Dictionary<int, Action<RecvBuildingInventoryDataNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvBuildingInventoryDataNotify>>>((kvp)=>{
					
					mRecv_building_inventory_data_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvBuyBuildingConsumptionDataNotify are registered one sequence number ahead.
	/// </summary>
	public event Action<RecvBuyBuildingConsumptionDataNotify> Recv_buy_building_consumption_data_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_buy_building_consumption_data_notify_completed_once.ContainsKey(seq))
			{
				mRecv_buy_building_consumption_data_notify_completed_once.Add(seq, value as Action<RecvBuyBuildingConsumptionDataNotify>);
			}
			else
			{
				Action<RecvBuyBuildingConsumptionDataNotify> a = mRecv_buy_building_consumption_data_notify_completed_once[seq];
				a += value; 
				mRecv_buy_building_consumption_data_notify_completed_once[seq] = a;
			}
			// The number captured here does not move when reOrderAction shifts keys. After a
			// shift, this closure looks up the original number.
			var removeAction = new Action(()=>{
				if(mRecv_buy_building_consumption_data_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_buy_building_consumption_data_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_buy_building_consumption_data_notify_completed_once;
				mRecv_buy_building_consumption_data_notify_completed_once = new Dictionary<int, Action<RecvBuyBuildingConsumptionDataNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvBuyBuildingConsumptionDataNotify>>>((kvp)=>{
					
					mRecv_buy_building_consumption_data_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvRemoveBuildingPointDataNotify are stored under the next sequence number.
	/// </summary>
	public event Action<RecvRemoveBuildingPointDataNotify> Recv_remove_building_point_data_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_remove_building_point_data_notify_completed_once.ContainsKey(seq))
			{
				mRecv_remove_building_point_data_notify_completed_once.Add(seq, value as Action<RecvRemoveBuildingPointDataNotify>);
			}
			else
			{
				Action<RecvRemoveBuildingPointDataNotify> a = mRecv_remove_building_point_data_notify_completed_once[seq];
				a += value; 
				mRecv_remove_building_point_data_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_remove_building_point_data_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_remove_building_point_data_notify_completed_once.Remove(seq);
				}
			});
			// The rebuilt dictionary has the same entries, each key one higher. For example, {1,
			// 2} becomes {2, 3}.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_remove_building_point_data_notify_completed_once;
				mRecv_remove_building_point_data_notify_completed_once = new Dictionary<int, Action<RecvRemoveBuildingPointDataNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvRemoveBuildingPointDataNotify>>>((kvp)=>{
					
					mRecv_remove_building_point_data_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvSellBuildingPointDataNotify are stored per sequence number.
	/// </summary>
	public event Action<RecvSellBuildingPointDataNotify> Recv_sell_building_point_data_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_sell_building_point_data_notify_completed_once.ContainsKey(seq))
			{
				mRecv_sell_building_point_data_notify_completed_once.Add(seq, value as Action<RecvSellBuildingPointDataNotify>);
			}
			else
			{
				Action<RecvSellBuildingPointDataNotify> a = mRecv_sell_building_point_data_notify_completed_once[seq];
				a += value; 
				mRecv_sell_building_point_data_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_sell_building_point_data_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_sell_building_point_data_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_sell_building_point_data_notify_completed_once;
				mRecv_sell_building_point_data_notify_completed_once = new Dictionary<int, Action<RecvSellBuildingPointDataNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvSellBuildingPointDataNotify>>>((kvp)=>{
					
					mRecv_sell_building_point_data_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			// Each subscription registers its own pair of actions, even when it only chains onto
			// an existing key.
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvGetProductAmountNotify are registered one sequence number ahead.
	/// </summary>
	public event Action<RecvGetProductAmountNotify> Recv_get_product_amount_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			// The first subscriber for a number creates the entry, and later ones are chained onto
			// it.
			if(!mRecv_get_product_amount_notify_completed_once.ContainsKey(seq))
			{
				mRecv_get_product_amount_notify_completed_once.Add(seq, value as Action<RecvGetProductAmountNotify>);
			}
			else
			{
				Action<RecvGetProductAmountNotify> a = mRecv_get_product_amount_notify_completed_once[seq];
				a += value; 
				mRecv_get_product_amount_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_get_product_amount_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_get_product_amount_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_get_product_amount_notify_completed_once;
				mRecv_get_product_amount_notify_completed_once = new Dictionary<int, Action<RecvGetProductAmountNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvGetProductAmountNotify>>>((kvp)=>{
					
					mRecv_get_product_amount_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvGetTownCharaListNotify are stored under the next sequence number.
	/// </summary>
	public event Action<RecvGetTownCharaListNotify> Recv_get_town_chara_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_get_town_chara_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_get_town_chara_list_notify_completed_once.Add(seq, value as Action<RecvGetTownCharaListNotify>);
			}
			else
			{
				Action<RecvGetTownCharaListNotify> a = mRecv_get_town_chara_list_notify_completed_once[seq];
				a += value; 
				mRecv_get_town_chara_list_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_get_town_chara_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_get_town_chara_list_notify_completed_once.Remove(seq);
				}
			});
			// The old dictionary is left for the ForEach to read while entries are added to the
			// new one.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_get_town_chara_list_notify_completed_once;
				mRecv_get_town_chara_list_notify_completed_once = new Dictionary<int, Action<RecvGetTownCharaListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvGetTownCharaListNotify>>>((kvp)=>{
					
					mRecv_get_town_chara_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvUpdateTownCharaListNotify are keyed by the next sequence number.
	/// </summary>
	public event Action<RecvUpdateTownCharaListNotify> Recv_update_town_chara_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_update_town_chara_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_update_town_chara_list_notify_completed_once.Add(seq, value as Action<RecvUpdateTownCharaListNotify>);
			}
			else
			{
				Action<RecvUpdateTownCharaListNotify> a = mRecv_update_town_chara_list_notify_completed_once[seq];
				a += value; 
				mRecv_update_town_chara_list_notify_completed_once[seq] = a;
			}
			// This deletes the entry at this number, whatever has been chained onto it.
			var removeAction = new Action(()=>{
				if(mRecv_update_town_chara_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_update_town_chara_list_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_update_town_chara_list_notify_completed_once;
				mRecv_update_town_chara_list_notify_completed_once = new Dictionary<int, Action<RecvUpdateTownCharaListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvUpdateTownCharaListNotify>>>((kvp)=>{
					
					mRecv_update_town_chara_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvDeleteTownCharaListNotify are bound to one sequence number each.
	/// </summary>
	public event Action<RecvDeleteTownCharaListNotify> Recv_delete_town_chara_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			// Values above the engine maximum wrap by modulo, and values at or below it are kept
			// unchanged.
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_delete_town_chara_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_delete_town_chara_list_notify_completed_once.Add(seq, value as Action<RecvDeleteTownCharaListNotify>);
			}
			else
			{
				Action<RecvDeleteTownCharaListNotify> a = mRecv_delete_town_chara_list_notify_completed_once[seq];
				a += value; 
				mRecv_delete_town_chara_list_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_delete_town_chara_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_delete_town_chara_list_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_delete_town_chara_list_notify_completed_once;
				mRecv_delete_town_chara_list_notify_completed_once = new Dictionary<int, Action<RecvDeleteTownCharaListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvDeleteTownCharaListNotify>>>((kvp)=>{
					
					mRecv_delete_town_chara_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvAddTownCharaListNotify are bound to one sequence number each.
	/// </summary>
	public event Action<RecvAddTownCharaListNotify> Recv_add_town_chara_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_add_town_chara_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_add_town_chara_list_notify_completed_once.Add(seq, value as Action<RecvAddTownCharaListNotify>);
			}
			else
			{
				Action<RecvAddTownCharaListNotify> a = mRecv_add_town_chara_list_notify_completed_once[seq];
				a += value; 
				mRecv_add_town_chara_list_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_add_town_chara_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_add_town_chara_list_notify_completed_once.Remove(seq);
				}
			});
			var reOrderAction = new Action(()=>{
				var temp = mRecv_add_town_chara_list_notify_completed_once;
				mRecv_add_town_chara_list_notify_completed_once = new Dictionary<int, Action<RecvAddTownCharaListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvAddTownCharaListNotify>>>((kvp)=>{
					
					mRecv_add_town_chara_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			// Both closures target this event's own dictionary and no other.
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	remove { }
	}
	 

	/// <summary>
	/// Handlers for RecvCharaEventDataListNotify are stored per sequence number, the last event
	/// using this pattern.
	/// </summary>
	public event Action<RecvCharaEventDataListNotify> Recv_chara_event_data_list_notify_completed_once
	{
		add
		{
			var seq = getEngine().getSeq() + 1;
			seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
			if(!mRecv_chara_event_data_list_notify_completed_once.ContainsKey(seq))
			{
				mRecv_chara_event_data_list_notify_completed_once.Add(seq, value as Action<RecvCharaEventDataListNotify>);
			}
			else
			{
				Action<RecvCharaEventDataListNotify> a = mRecv_chara_event_data_list_notify_completed_once[seq];
				a += value; 
				mRecv_chara_event_data_list_notify_completed_once[seq] = a;
			}
			var removeAction = new Action(()=>{
				if(mRecv_chara_event_data_list_notify_completed_once.ContainsKey(seq))
				{
					
					mRecv_chara_event_data_list_notify_completed_once.Remove(seq);
				}
			});
			// The key shift swaps in a new dictionary and reinserts the old entries with each key
			// plus one.
			var reOrderAction = new Action(()=>{
				var temp = mRecv_chara_event_data_list_notify_completed_once;
				mRecv_chara_event_data_list_notify_completed_once = new Dictionary<int, Action<RecvCharaEventDataListNotify> >();
				temp.ForEach<KeyValuePair<int, Action<RecvCharaEventDataListNotify>>>((kvp)=>{
					
					mRecv_chara_event_data_list_notify_completed_once.Add(kvp.Key + 1, kvp.Value);
				});
			});
			AddSequenceAction( seq, removeAction, reOrderAction);
		}
	 	// Calling -= on this event does nothing.
	 	remove { }
	}
}
}
