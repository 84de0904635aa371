/*
 * Registers one-shot handlers for sixteen receive responses and notifications, each stored under a
 * sequence slot one past the value the engine's getSeq returns. Every add accessor follows the
 * same path. It computes a wrapped slot key and merges the handler into that event's dictionary
 * field at that key. It then builds one closure that removes the slot and another that rebuilds
 * the whole dictionary with every key raised by one, and passes the key and both closures to
 * AddSequenceAction. Each dictionary is shared by all handlers of its event, so any subscription's
 * rekeying closure also shifts entries added by others. Unsubscribing does nothing; handlers leave
 * a map only through the removal closure.
 */
using System;
using System.Collections.Generic;
using Network;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// クライアント通信プロトコル
	/// </summary>
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
        #region 1回実行処理
        /// <summary>
        /// Subscribing with += stores the handler for a one-shot
        /// RecvGetNextTimedTownCharaCheckTimeNotify callback; the matching dictionary field holds
        /// every pending handler of this event, keyed by sequence slot.
        /// </summary>
        public event Action<RecvGetNextTimedTownCharaCheckTimeNotify> Recv_get_next_timed_town_chara_check_time_notify_completed_once
        {
            add
            {
                // The key is one past the value getSeq returns, so a handler added while the
                // engine reports 5 is stored under 6.
                var seq = getEngine().getSeq() + 1;
                // Wraps keys past getSeqMax: with a max of 10, a current value of 10 gives 11, and
                // 11 % 10 stores the handler at 1; a current value of 9 gives 10, which is not
                // greater and stays 10. Keys thus never exceed a positive max; a max of zero would
                // reach the modulo and throw DivideByZeroException.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                // The first handler for a slot is stored as it is.
                if (!mRecv_get_next_timed_town_chara_check_time_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_get_next_timed_town_chara_check_time_notify_completed_once.Add(seq, value);
                }
                else
                {
                    // A second subscriber for the same slot is chained onto the existing delegate,
                    // so both run in subscription order when the stored multicast delegate is
                    // invoked; delegates are immutable, so the combined one must be written back.
                    var action = mRecv_get_next_timed_town_chara_check_time_notify_completed_once[seq];
                    action += value;
                    mRecv_get_next_timed_town_chara_check_time_notify_completed_once[seq] = action;
                }

                // Drops the whole slot, including every handler chained onto it, by the key
                // captured at subscription time; the ContainsKey check makes a call on a slot that
                // is already gone do nothing.
                Action once_action = () =>
                {
                    if (mRecv_get_next_timed_town_chara_check_time_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_next_timed_town_chara_check_time_notify_completed_once.Remove(seq);
                    }
                };

                // Moves every pending handler of this event, not only this subscriber's, up by one
                // key; entries at 3 and 6 end up at 4 and 7.
                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_next_timed_town_chara_check_time_notify_completed_once;
                    // The field is pointed at a fresh map before copying, so the old map is only
                    // read during the loop and the new one only written; adding into the map being
                    // enumerated could collide with keys that are still to be moved.
                    mRecv_get_next_timed_town_chara_check_time_notify_completed_once = new Dictionary<int, Action<RecvGetNextTimedTownCharaCheckTimeNotify>>();

                    actions.ForEach(kv =>
                    {
                        // Shifting by one keeps distinct keys distinct, so Add cannot meet a
                        // duplicate here; no wrap is applied, so an entry at getSeqMax moves to
                        // getSeqMax + 1.
                        mRecv_get_next_timed_town_chara_check_time_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                // Hands the slot and both closures to AddSequenceAction; the closures read the
                // field when they run, so they act on whichever map is current then.
                AddSequenceAction(seq, once_action, nextframe_action);
            }
            // Unsubscribing with -= is accepted but changes nothing; a stored handler leaves only
            // through the removal closure.
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// Same one-shot registration for RecvTownRetireCharaDataNotify handlers, kept in their own
        /// dictionary field so slots never mix with other events.
        /// </summary>
        public event Action<RecvTownRetireCharaDataNotify> Recv_town_retire_chara_data_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // With getSeqMax at 50, a current value of 50 yields 51 and the stored key 1; a
                // current value of 49 yields 50 and keeps it.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_town_retire_chara_data_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_town_retire_chara_data_notify_completed_once.Add(seq, value);
                }
                else
                {
                    // Chaining keeps earlier handlers in the slot; invoking the stored delegate
                    // calls all of them.
                    var action = mRecv_town_retire_chara_data_notify_completed_once[seq];
                    action += value;
                    mRecv_town_retire_chara_data_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_town_retire_chara_data_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_town_retire_chara_data_notify_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_town_retire_chara_data_notify_completed_once;
                    // Replacing the field rather than clearing it leaves the old map untouched for
                    // the copy loop below.
                    mRecv_town_retire_chara_data_notify_completed_once = new Dictionary<int, Action<RecvTownRetireCharaDataNotify>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_town_retire_chara_data_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvGetItemInventoryR handlers, grouped per sequence slot.
        /// </summary>
        public event Action<RecvGetItemInventoryR> Recv_get_item_inventory_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                // Add throws ArgumentException on an existing key, so this lookup routes repeated
                // slots to the chaining branch instead.
                if (!mRecv_get_item_inventory_r_completed_once.ContainsKey(seq))
                {
                    mRecv_get_item_inventory_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_get_item_inventory_r_completed_once[seq];
                    action += value;
                    mRecv_get_item_inventory_r_completed_once[seq] = action;
                }

                // Removal touches only this event's map; the same slot number in another event's
                // map is independent.
                Action once_action = () =>
                {
                    if (mRecv_get_item_inventory_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_item_inventory_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_item_inventory_r_completed_once;
                    mRecv_get_item_inventory_r_completed_once = new Dictionary<int, Action<RecvGetItemInventoryR>>();

                    // Every entry is carried over: with keys 2, 3 and 4 pending, the new map holds
                    // 3, 4 and 5, and none are dropped.
                    actions.ForEach(kv =>
                    {
                        mRecv_get_item_inventory_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvSellItemR handlers keyed by the slot after the current sequence.
        /// </summary>
        public event Action<RecvSellItemR> Recv_sell_item_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // For getSeqMax 8, current values 0 through 7 give keys 1 through 8 unchanged, and
                // a current value of 8 gives 9 % 8 = 1.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_sell_item_r_completed_once.ContainsKey(seq))
                {
                    mRecv_sell_item_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_sell_item_r_completed_once[seq];
                    action += value;
                    mRecv_sell_item_r_completed_once[seq] = action;
                }

                // The lambda captures seq, so it removes the slot number fixed at subscription,
                // whatever the map holds when it runs.
                Action once_action = () =>
                {
                    if (mRecv_sell_item_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_sell_item_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_sell_item_r_completed_once;
                    mRecv_sell_item_r_completed_once = new Dictionary<int, Action<RecvSellItemR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_sell_item_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            // With an empty remove accessor, a handler stored here cannot be withdrawn through the
            // event.
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvUseItemPlayerR handlers.
        /// </summary>
        public event Action<RecvUseItemPlayerR> Recv_use_item_player_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_use_item_player_r_completed_once.ContainsKey(seq))
                {
                    mRecv_use_item_player_r_completed_once.Add(seq, value);
                }
                else
                {
                    // Combining with a null stored value yields just the new handler, so a null
                    // entry does not break the chain.
                    var action = mRecv_use_item_player_r_completed_once[seq];
                    action += value;
                    mRecv_use_item_player_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_use_item_player_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_use_item_player_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_use_item_player_r_completed_once;
                    // The fresh map starts empty and is filled only by the loop below, so it ends
                    // up equal to the old map with every key raised by one.
                    mRecv_use_item_player_r_completed_once = new Dictionary<int, Action<RecvUseItemPlayerR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_use_item_player_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                // Each subscription queues its own pair of closures for its slot, even when its
                // handler was chained onto an existing entry.
                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvUseItemMemberR handlers.
        /// </summary>
        public event Action<RecvUseItemMemberR> Recv_use_item_member_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // Keys stay at or below a positive getSeqMax, so values past the max reuse low
                // slot numbers, and a new handler can land in a slot already holding an older one.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_use_item_member_r_completed_once.ContainsKey(seq))
                {
                    mRecv_use_item_member_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_use_item_member_r_completed_once[seq];
                    action += value;
                    mRecv_use_item_member_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_use_item_member_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_use_item_member_r_completed_once.Remove(seq);
                    }
                };

                // Running this closure twice raises every key by two; the shift is not tied to the
                // handler that created it.
                Action nextframe_action = () =>
                {
                    var actions = mRecv_use_item_member_r_completed_once;
                    mRecv_use_item_member_r_completed_once = new Dictionary<int, Action<RecvUseItemMemberR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_use_item_member_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvUseItemDraftCharaR handlers.
        /// </summary>
        public event Action<RecvUseItemDraftCharaR> Recv_use_item_draft_chara_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_use_item_draft_chara_r_completed_once.ContainsKey(seq))
                {
                    mRecv_use_item_draft_chara_r_completed_once.Add(seq, value);
                }
                else
                {
                    // After chaining, the single dictionary entry holds a multicast delegate, so
                    // removing the slot discards all of its handlers together.
                    var action = mRecv_use_item_draft_chara_r_completed_once[seq];
                    action += value;
                    mRecv_use_item_draft_chara_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_use_item_draft_chara_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_use_item_draft_chara_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_use_item_draft_chara_r_completed_once;
                    mRecv_use_item_draft_chara_r_completed_once = new Dictionary<int, Action<RecvUseItemDraftCharaR>>();

                    // A handler at 1 and one at 2 become 2 and 3; the relative order of slots is
                    // preserved.
                    actions.ForEach(kv =>
                    {
                        mRecv_use_item_draft_chara_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvItemInventoryNotify handlers.
        /// </summary>
        public event Action<RecvItemInventoryNotify> Recv_item_inventory_notify_completed_once
        {
            add
            {
                // If getSeq returns 0, the handler is placed at slot 1.
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_item_inventory_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_item_inventory_notify_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_item_inventory_notify_completed_once[seq];
                    action += value;
                    mRecv_item_inventory_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_item_inventory_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_item_inventory_notify_completed_once.Remove(seq);
                    }
                };

                // Acts on the map shared with every earlier subscription of this event, so it also
                // moves handlers registered before this one.
                Action nextframe_action = () =>
                {
                    var actions = mRecv_item_inventory_notify_completed_once;
                    mRecv_item_inventory_notify_completed_once = new Dictionary<int, Action<RecvItemInventoryNotify>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_item_inventory_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvItemNotify handlers.
        /// </summary>
        public event Action<RecvItemNotify> Recv_item_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                // The check and store use whatever map the field points to now, which an earlier
                // rekeying may already have replaced.
                if (!mRecv_item_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_item_notify_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_item_notify_completed_once[seq];
                    action += value;
                    mRecv_item_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_item_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_item_notify_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_item_notify_completed_once;
                    mRecv_item_notify_completed_once = new Dictionary<int, Action<RecvItemNotify>>();

                    actions.ForEach(kv =>
                    {
                        // Copied entries keep their delegate instances; only the keys change.
                        mRecv_item_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvItemListNotify handlers.
        /// </summary>
        public event Action<RecvItemListNotify> Recv_item_list_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // With getSeqMax 3, current values 0, 1 and 2 give keys 1, 2 and 3, and 3 gives 4
                // % 3 = 1, so the keys cycle through three slots.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_item_list_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_item_list_notify_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_item_list_notify_completed_once[seq];
                    action += value;
                    mRecv_item_list_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_item_list_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_item_list_notify_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_item_list_notify_completed_once;
                    mRecv_item_list_notify_completed_once = new Dictionary<int, Action<RecvItemListNotify>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_item_list_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvAddItemListNotify handlers.
        /// </summary>
        public event Action<RecvAddItemListNotify> Recv_add_item_list_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_add_item_list_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_add_item_list_notify_completed_once.Add(seq, value);
                }
                else
                {
                    // Two subscriptions in the same slot produce one entry, so that slot's removal
                    // and shift closures act on both handlers.
                    var action = mRecv_add_item_list_notify_completed_once[seq];
                    action += value;
                    mRecv_add_item_list_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_add_item_list_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_add_item_list_notify_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_add_item_list_notify_completed_once;
                    mRecv_add_item_list_notify_completed_once = new Dictionary<int, Action<RecvAddItemListNotify>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_add_item_list_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                // Two closures are queued per subscription, even though the shift closure acts on
                // the whole map.
                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvWearEquipR handlers.
        /// </summary>
        public event Action<RecvWearEquipR> Recv_wear_equip_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // With getSeqMax 20, a current value of 20 gives 21 % 20 = 1 as this
                // subscription's slot.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_wear_equip_r_completed_once.ContainsKey(seq))
                {
                    mRecv_wear_equip_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_wear_equip_r_completed_once[seq];
                    action += value;
                    mRecv_wear_equip_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_wear_equip_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_wear_equip_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    // Keeps a reference to the current map for reading while the field is
                    // replaced.
                    var actions = mRecv_wear_equip_r_completed_once;
                    mRecv_wear_equip_r_completed_once = new Dictionary<int, Action<RecvWearEquipR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_wear_equip_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvGetEquipListR handlers.
        /// </summary>
        public event Action<RecvGetEquipListR> Recv_get_equip_list_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_get_equip_list_r_completed_once.ContainsKey(seq))
                {
                    mRecv_get_equip_list_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_get_equip_list_r_completed_once[seq];
                    action += value;
                    mRecv_get_equip_list_r_completed_once[seq] = action;
                }

                // Removes by the captured slot only; all handlers chained in that slot go
                // together.
                Action once_action = () =>
                {
                    if (mRecv_get_equip_list_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_equip_list_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_equip_list_r_completed_once;
                    mRecv_get_equip_list_r_completed_once = new Dictionary<int, Action<RecvGetEquipListR>>();

                    actions.ForEach(kv =>
                    {
                        // An entry at 0 moves to 1, and each other entry likewise moves up by one.
                        mRecv_get_equip_list_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvGetMemberEquipR handlers.
        /// </summary>
        public event Action<RecvGetMemberEquipR> Recv_get_member_equip_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_get_member_equip_r_completed_once.ContainsKey(seq))
                {
                    mRecv_get_member_equip_r_completed_once.Add(seq, value);
                }
                else
                {
                    // The indexer throws for a missing key, but the ContainsKey branch above
                    // guarantees the slot exists here.
                    var action = mRecv_get_member_equip_r_completed_once[seq];
                    action += value;
                    mRecv_get_member_equip_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_get_member_equip_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_member_equip_r_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_member_equip_r_completed_once;
                    mRecv_get_member_equip_r_completed_once = new Dictionary<int, Action<RecvGetMemberEquipR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_get_member_equip_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            // As with the other events, -= leaves the pending map unchanged.
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvGetEquipPresentListR handlers.
        /// </summary>
        public event Action<RecvGetEquipPresentListR> Recv_get_equip_present_list_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                // getSeqMax is called for both the comparison and the modulo, so it is expected to
                // return the same value each time.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_get_equip_present_list_r_completed_once.ContainsKey(seq))
                {
                    mRecv_get_equip_present_list_r_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_get_equip_present_list_r_completed_once[seq];
                    action += value;
                    mRecv_get_equip_present_list_r_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_get_equip_present_list_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_equip_present_list_r_completed_once.Remove(seq);
                    }
                };

                // Rebuilds this event's map only; the other events' maps keep their keys.
                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_equip_present_list_r_completed_once;
                    mRecv_get_equip_present_list_r_completed_once = new Dictionary<int, Action<RecvGetEquipPresentListR>>();

                    actions.ForEach(kv =>
                    {
                        mRecv_get_equip_present_list_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            remove { }
        }
        #endregion 1回実行処理
        #region 1回実行処理
        /// <summary>
        /// One-shot RecvGetEquipListNotify handlers, registered in the same way as the other
        /// fifteen events.
        /// </summary>
        public event Action<RecvGetEquipListNotify> Recv_get_equip_list_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if (!mRecv_get_equip_list_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_get_equip_list_notify_completed_once.Add(seq, value);
                }
                else
                {
                    var action = mRecv_get_equip_list_notify_completed_once[seq];
                    action += value;
                    // Writing the combined delegate back replaces the entry without changing its
                    // key.
                    mRecv_get_equip_list_notify_completed_once[seq] = action;
                }

                Action once_action = () =>
                {
                    if (mRecv_get_equip_list_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_get_equip_list_notify_completed_once.Remove(seq);
                    }
                };

                Action nextframe_action = () =>
                {
                    var actions = mRecv_get_equip_list_notify_completed_once;
                    mRecv_get_equip_list_notify_completed_once = new Dictionary<int, Action<RecvGetEquipListNotify>>();

                    actions.ForEach(kv =>
                    {
                        // Keys rise by one for every pending entry; a map holding 5 and 9 becomes
                        // one holding 6 and 10.
                        mRecv_get_equip_list_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };

                AddSequenceAction(seq, once_action, nextframe_action);
            }
            // Removal is a no-op here too, so only the removal closure frees this slot.
            remove { }
        }
        #endregion 1回実行処理
    }
}
