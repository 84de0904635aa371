/*
 * Lets callers attach handlers for a set of server replies and notifications, each filed under the
 * sequence number one past the engine's current one. Every event's add accessor works out that
 * number, wrapping it once it passes the engine's maximum. It stores the handler in that event's
 * own dictionary, or chains it onto a handler already stored there. It then gives
 * AddSequenceAction two closures for the same number: one removes that key, and one moves every
 * entry in the dictionary one key higher. Both closures read the dictionary field when they run,
 * so they act on whichever dictionary the field holds at that time.
 */
using Network;
using System;
using System.Collections.Generic;
using LitJson;
using SydeRel;
using LordaNia;
using System.Diagnostics.CodeAnalysis;


namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
        /// <summary>
        /// Custom accessors, so subscribing does not append to a single delegate: each handler for
        /// RecvCheckGameEventScheduleR goes into mRecv_check_game_event_schedule_r_completed_once,
        /// keyed by a sequence number read at subscribe time.
        /// </summary>
        public event Action<RecvCheckGameEventScheduleR> Recv_check_game_event_schedule_r_completed_once
        {
            add
            {
                // The key is one past the engine's current sequence. It is read when the handler
                // is attached, so the key depends on when the subscription happens relative to
                // whatever advances the engine's sequence.
                int seq = getEngine().getSeq() + 1;
                // Wraps only when the value is strictly greater than getSeqMax. With a maximum of
                // 100, a current sequence of 99 gives 100, which is kept. A current sequence of
                // 100 gives 101 % 100 = 1. Keys can therefore equal the maximum itself.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                // A new key stores the handler directly. An existing key means an earlier
                // subscription targeted the same number, so the else branch combines the two into
                // one entry.
                if (!mRecv_check_game_event_schedule_r_completed_once.ContainsKey(seq))
                {
                    mRecv_check_game_event_schedule_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvCheckGameEventScheduleR> tmp = mRecv_check_game_event_schedule_r_completed_once[seq];
                    // Delegates are immutable, so += builds a new multicast delegate. The next
                    // line has to write it back, or the added handler is lost. For example, two
                    // subscriptions at key 5 leave one entry that calls both, in the order they
                    // subscribed.
                    tmp += value;
                    mRecv_check_game_event_schedule_r_completed_once[seq] = tmp;
                }
                // seq is not reassigned after this point, so the closure removes the wrapped key.
                // Removing the key drops every handler chained under it at once. The ContainsKey
                // guard makes a repeat call, or a call after the key has gone, do nothing.
                Action resetTypeAction = () =>
                {
                    if (mRecv_check_game_event_schedule_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_check_game_event_schedule_r_completed_once.Remove(seq);
                    }
                };
                // Moves every pending entry in this dictionary forward by one key, not just this
                // subscription's entry. For example, keys {5, 6} become {6, 7}, and each keeps its
                // delegate.
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_check_game_event_schedule_r_completed_once;
                    // The field is pointed at a new dictionary before the loop. The Add calls then
                    // fill the new dictionary while the old one, held in temp, is only read.
                    // Adding to the dictionary being enumerated would throw.
                    mRecv_check_game_event_schedule_r_completed_once = new Dictionary<int, Action<RecvCheckGameEventScheduleR>>();
                    temp.ForEach(n =>
                    {
                        // Every key moves by the same amount, so distinct keys stay distinct and
                        // this Add never meets a duplicate key. The new key is key + 1 as is; it
                        // does not go through the wrap step above.
                        mRecv_check_game_event_schedule_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                // Both closures carry the same key. When either runs is decided by
                // AddSequenceAction and its callers. Each subscription registers its own pair, so
                // two handlers chained at one key give two registrations for that key.
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            // Empty, so -= compiles but changes nothing. A handler leaves the dictionary only
            // through code that edits the dictionary, such as the reset closure above.
            remove { }
        }

        /// <summary>
        /// Handlers for RecvConfirmCampaignSerialCodeR, filed in
        /// mRecv_confirm_campaign_serial_code_r_completed_once under the same numbering. Each
        /// accessor and closure here names only this dictionary, so shifting or clearing it leaves
        /// the other events' handlers untouched.
        /// </summary>
        public event Action<RecvConfirmCampaignSerialCodeR> Recv_confirm_campaign_serial_code_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // With getSeqMax of 10, a current sequence of 10 gives 11 % 10 = 1. A current
                // sequence of 9 gives 10, which is kept.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_confirm_campaign_serial_code_r_completed_once.ContainsKey(seq))
                {
                    mRecv_confirm_campaign_serial_code_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvConfirmCampaignSerialCodeR> tmp = mRecv_confirm_campaign_serial_code_r_completed_once[seq];
                    tmp += value;
                    mRecv_confirm_campaign_serial_code_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    // The closure looks up the key captured at subscribe time. If the shift
                    // closure has already moved the entries, the entry for this subscription now
                    // sits one key higher than the key looked up here.
                    if (mRecv_confirm_campaign_serial_code_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_confirm_campaign_serial_code_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_confirm_campaign_serial_code_r_completed_once;
                    // The swap happens before the loop runs, so a handler attached while the loop
                    // is running would land in the new dictionary under its own computed key.
                    mRecv_confirm_campaign_serial_code_r_completed_once = new Dictionary<int, Action<RecvConfirmCampaignSerialCodeR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_confirm_campaign_serial_code_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            // Unsubscribing has no effect; a handler stays filed until its key is removed.
            remove { }
        }

        /// <summary>
        /// Handlers for RecvSerialCodeRewardNotify, kept in
        /// mRecv_serial_code_reward_notify_completed_once and keyed the same way as the events
        /// above.
        /// </summary>
        public event Action<RecvSerialCodeRewardNotify> Recv_serial_code_reward_notify_completed_once
        {
            add
            {
                // With a current sequence of 7 and a larger maximum, the handler is filed at key
                // 8.
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_serial_code_reward_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_serial_code_reward_notify_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvSerialCodeRewardNotify> tmp = mRecv_serial_code_reward_notify_completed_once[seq];
                    // A second subscription made while the engine sequence is still 7 also targets
                    // key 8, so it is chained onto the first handler instead of getting its own
                    // entry.
                    tmp += value;
                    mRecv_serial_code_reward_notify_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_serial_code_reward_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_serial_code_reward_notify_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_serial_code_reward_notify_completed_once;
                    // If both closures have been registered twice for key 8, each run of the shift
                    // closure moves every entry one key, so two runs move key 8 to key 10.
                    mRecv_serial_code_reward_notify_completed_once = new Dictionary<int, Action<RecvSerialCodeRewardNotify>>();
                    temp.ForEach(n =>
                    {
                        mRecv_serial_code_reward_notify_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvGetObDataListR replies, kept in mRecv_get_ob_data_list_r_completed_once
        /// under the same sequence keying.
        /// </summary>
        public event Action<RecvGetObDataListR> Recv_get_ob_data_list_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // getSeqMax is read afresh on every subscription, so the wrap point is whatever
                // the engine reports at that moment.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_get_ob_data_list_r_completed_once.ContainsKey(seq))
                {
                    mRecv_get_ob_data_list_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvGetObDataListR> tmp = mRecv_get_ob_data_list_r_completed_once[seq];
                    tmp += value;
                    mRecv_get_ob_data_list_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_get_ob_data_list_r_completed_once.ContainsKey(seq))
                    {
                        // Removing the key drops the whole chain filed there, including handlers
                        // added by other subscribers at the same number.
                        mRecv_get_ob_data_list_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_get_ob_data_list_r_completed_once;
                    mRecv_get_ob_data_list_r_completed_once = new Dictionary<int, Action<RecvGetObDataListR>>();
                    temp.ForEach(n =>
                    {
                        // Entries keep their delegates unchanged; only the keys move up by one.
                        mRecv_get_ob_data_list_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvObMemberListNotify, kept in mRecv_ob_member_list_notify_completed_once
        /// with the same keying and the same two closures.
        /// </summary>
        public event Action<RecvObMemberListNotify> Recv_ob_member_list_notify_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // With a maximum of 50 and a current sequence of 50, the key becomes 51 % 50 = 1.
                // A later subscription at sequence 1 would then target key 2.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_ob_member_list_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_ob_member_list_notify_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvObMemberListNotify> tmp = mRecv_ob_member_list_notify_completed_once[seq];
                    tmp += value;
                    mRecv_ob_member_list_notify_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    // After the key has been removed, a later call of this closure finds nothing
                    // and leaves the dictionary as it is.
                    if (mRecv_ob_member_list_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_ob_member_list_notify_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_ob_member_list_notify_completed_once;
                    // The old dictionary is only read after this line. Code still holding a
                    // reference to it would not see the shifted keys.
                    mRecv_ob_member_list_notify_completed_once = new Dictionary<int, Action<RecvObMemberListNotify>>();
                    temp.ForEach(n =>
                    {
                        mRecv_ob_member_list_notify_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvObEquipListNotify, kept in mRecv_ob_equip_list_notify_completed_once
        /// and keyed by the next engine sequence number.
        /// </summary>
        public event Action<RecvObEquipListNotify> Recv_ob_equip_list_notify_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_ob_equip_list_notify_completed_once.ContainsKey(seq))
                {
                    mRecv_ob_equip_list_notify_completed_once.Add(seq, value);
                } else
                {
                    // Looking up the existing delegate through the indexer is safe here, because
                    // the ContainsKey check above has already confirmed the key is present.
                    Action<RecvObEquipListNotify> tmp = mRecv_ob_equip_list_notify_completed_once[seq];
                    tmp += value;
                    mRecv_ob_equip_list_notify_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_ob_equip_list_notify_completed_once.ContainsKey(seq))
                    {
                        mRecv_ob_equip_list_notify_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    // When the dictionary is empty the loop adds nothing and the field ends up
                    // holding a new empty dictionary.
                    var temp = mRecv_ob_equip_list_notify_completed_once;
                    mRecv_ob_equip_list_notify_completed_once = new Dictionary<int, Action<RecvObEquipListNotify>>();
                    temp.ForEach(n =>
                    {
                        mRecv_ob_equip_list_notify_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvCheatCommandR replies, kept in mRecv_cheat_command_r_completed_once
        /// with the same subscribe-time keying.
        /// </summary>
        public event Action<RecvCheatCommandR> Recv_cheat_command_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // Keys come from the engine alone, never from the handler, so every subscriber
                // that attaches before the sequence moves shares one key.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_cheat_command_r_completed_once.ContainsKey(seq))
                {
                    mRecv_cheat_command_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvCheatCommandR> tmp = mRecv_cheat_command_r_completed_once[seq];
                    tmp += value;
                    mRecv_cheat_command_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_cheat_command_r_completed_once.ContainsKey(seq))
                    {
                        // Clears only this event's entry for the captured key. Entries at
                        // neighbouring keys stay.
                        mRecv_cheat_command_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_cheat_command_r_completed_once;
                    mRecv_cheat_command_r_completed_once = new Dictionary<int, Action<RecvCheatCommandR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_cheat_command_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                // Registered once per subscription, paired with this event's dictionary only.
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestLoginR replies, kept in mRecv_test_login_r_completed_once under the
        /// same keying.
        /// </summary>
        public event Action<RecvTestLoginR> Recv_test_login_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // With a current sequence of 0, the key is 1, and no wrap occurs unless getSeqMax
                // is below 1.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_login_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_login_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestLoginR> tmp = mRecv_test_login_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_login_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_login_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_login_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_login_r_completed_once;
                    mRecv_test_login_r_completed_once = new Dictionary<int, Action<RecvTestLoginR>>();
                    temp.ForEach(n =>
                    {
                        // Applying the shift three times moves a key of 1 to 4, with no wrap back
                        // into range.
                        mRecv_test_login_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestDraftStartR replies, kept in
        /// mRecv_test_draft_start_r_completed_once, keyed as above.
        /// </summary>
        public event Action<RecvTestDraftStartR> Recv_test_draft_start_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_draft_start_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_draft_start_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestDraftStartR> tmp = mRecv_test_draft_start_r_completed_once[seq];
                    tmp += value;
                    // Writes back the combined delegate so that both the earlier and the new
                    // handler stay filed under this key.
                    mRecv_test_draft_start_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_draft_start_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_draft_start_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_draft_start_r_completed_once;
                    mRecv_test_draft_start_r_completed_once = new Dictionary<int, Action<RecvTestDraftStartR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_draft_start_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                // Same pairing of removal and shift closures as the other events, scoped to this
                // dictionary.
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestDraftEndR replies, kept in mRecv_test_draft_end_r_completed_once
        /// with the same sequence keying.
        /// </summary>
        public event Action<RecvTestDraftEndR> Recv_test_draft_end_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_draft_end_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_draft_end_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestDraftEndR> tmp = mRecv_test_draft_end_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_draft_end_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    // Checking the key first means removal never throws, even if the shift has
                    // already moved every entry away from this key.
                    if (mRecv_test_draft_end_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_draft_end_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_draft_end_r_completed_once;
                    mRecv_test_draft_end_r_completed_once = new Dictionary<int, Action<RecvTestDraftEndR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_draft_end_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            // Does nothing, as with the other events here.
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestSeasonStartR replies, kept in
        /// mRecv_test_season_start_r_completed_once and keyed by the next engine sequence.
        /// </summary>
        public event Action<RecvTestSeasonStartR> Recv_test_season_start_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_season_start_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_season_start_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestSeasonStartR> tmp = mRecv_test_season_start_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_season_start_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_season_start_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_season_start_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_season_start_r_completed_once;
                    // Replacing the field rather than editing the old dictionary in place is what
                    // allows every key to be rewritten in one pass.
                    mRecv_test_season_start_r_completed_once = new Dictionary<int, Action<RecvTestSeasonStartR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_season_start_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestSeasonEndR replies, kept in mRecv_test_season_end_r_completed_once
        /// under the same scheme.
        /// </summary>
        public event Action<RecvTestSeasonEndR> Recv_test_season_end_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                // With a maximum of 200 and a current sequence of 200, the key becomes 1. With a
                // current sequence of 150, it becomes 151.
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_season_end_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_season_end_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestSeasonEndR> tmp = mRecv_test_season_end_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_season_end_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_season_end_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_season_end_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_season_end_r_completed_once;
                    mRecv_test_season_end_r_completed_once = new Dictionary<int, Action<RecvTestSeasonEndR>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_season_end_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                // This dictionary's closures are registered under the wrapped key computed above.
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestMatchR replies, kept in mRecv_test_match_r_completed_once and keyed
        /// by the next engine sequence.
        /// </summary>
        public event Action<RecvTestMatchR> Recv_test_match_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_match_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_match_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestMatchR> tmp = mRecv_test_match_r_completed_once[seq];
                    tmp += value;
                    // The combined delegate replaces the stored one. Handlers run in the order
                    // they were chained.
                    mRecv_test_match_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_match_r_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_match_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_match_r_completed_once;
                    mRecv_test_match_r_completed_once = new Dictionary<int, Action<RecvTestMatchR>>();
                    temp.ForEach(n =>
                    {
                        // Keys {3, 4, 9} become {4, 5, 10}, so gaps between keys are preserved.
                        mRecv_test_match_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTest1R replies, kept in mRecv_test_1_r_completed_once with the same
        /// keying and closures.
        /// </summary>
        public event Action<RecvTest1R> Recv_test_1_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_1_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_1_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTest1R> tmp = mRecv_test_1_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_1_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_1_r_completed_once.ContainsKey(seq))
                    {
                        // Removes every handler chained under the captured key in one step.
                        mRecv_test_1_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_1_r_completed_once;
                    mRecv_test_1_r_completed_once = new Dictionary<int, Action<RecvTest1R>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_1_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTestNotify1 notifications, kept in mRecv_test_notify_1_completed_once
        /// and keyed the same way.
        /// </summary>
        public event Action<RecvTestNotify1> Recv_test_notify_1_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_notify_1_completed_once.ContainsKey(seq))
                {
                    mRecv_test_notify_1_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTestNotify1> tmp = mRecv_test_notify_1_completed_once[seq];
                    tmp += value;
                    mRecv_test_notify_1_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_notify_1_completed_once.ContainsKey(seq))
                    {
                        mRecv_test_notify_1_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_notify_1_completed_once;
                    mRecv_test_notify_1_completed_once = new Dictionary<int, Action<RecvTestNotify1>>();
                    temp.ForEach(n =>
                    {
                        // Every entry present when the shift runs moves up by one, whichever
                        // subscription it came from.
                        mRecv_test_notify_1_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            remove { }
        }

        /// <summary>
        /// Handlers for RecvTest2R replies, kept in mRecv_test_2_r_completed_once, the last event
        /// in this group, using the same keying.
        /// </summary>
        public event Action<RecvTest2R> Recv_test_2_r_completed_once
        {
            add
            {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % (getEngine().getSeqMax()) : seq;
                if (!mRecv_test_2_r_completed_once.ContainsKey(seq))
                {
                    mRecv_test_2_r_completed_once.Add(seq, value);
                } else
                {
                    Action<RecvTest2R> tmp = mRecv_test_2_r_completed_once[seq];
                    tmp += value;
                    mRecv_test_2_r_completed_once[seq] = tmp;
                }
                Action resetTypeAction = () =>
                {
                    if (mRecv_test_2_r_completed_once.ContainsKey(seq))
                    {
                        // Removal touches only key seq in this event's dictionary.
                        mRecv_test_2_r_completed_once.Remove(seq);
                    }
                };
                Action delayProtocolAction = () =>
                {
                    var temp = mRecv_test_2_r_completed_once;
                    mRecv_test_2_r_completed_once = new Dictionary<int, Action<RecvTest2R>>();
                    temp.ForEach(n =>
                    {
                        mRecv_test_2_r_completed_once.Add(n.Key + 1, n.Value);
                    });
                };
                AddSequenceAction(seq, resetTypeAction, delayProtocolAction);
            }
            // As with every event here, unsubscribing leaves the stored handler in place.
            remove { }
        }

	}
}
