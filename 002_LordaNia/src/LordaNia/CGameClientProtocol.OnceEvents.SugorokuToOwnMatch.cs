/*
 * Registers one-shot handlers for sugoroku and own-match responses and notifications, each event
 * in its own dictionary keyed by a sequence number. Every add accessor takes the number one past
 * the engine's current sequence, wraps it against getSeqMax(), and either stores the handler under
 * that key or combines it with the handler already there. It then passes AddSequenceAction two
 * callbacks that work on the same dictionary field: one drops that key, and the other rebuilds the
 * dictionary with every key raised by one. The remove accessors are empty, so -= leaves the
 * dictionaries unchanged, and in this file only the timeout callback takes entries out. All
 * fifteen events share this code and differ only in payload type and backing field.
 */
namespace LordaNia {
    using System.Collections.Generic;
    using System;
    using Network;
    using LitJson;
    using System.Linq;
    using SydeRel;

    public partial class CGameClientProtocol : BaseWWWProtocol {

        /// <summary>
        /// The handler is not attached to an ordinary delegate field. It is filed under a sequence
        /// number computed when += runs, so two subscriptions made before the engine's sequence
        /// moves end up under the same key.
        /// </summary>
        public event Action<RecvNewStartSugorokuR> Recv_new_start_sugoroku_r_completed_once
        {
            add {
                // The key is one past the engine's sequence at the moment of subscription; for
                // example, getSeq() of 41 gives 42.
                int seq = getEngine().getSeq() + 1;
                // Wrapping happens only when the value exceeds the maximum. With getSeqMax() of
                // 100, 101 becomes 101 % 100 = 1, while 100 is kept, so a getSeq() between 0 and
                // the maximum always yields a key from 1 to the maximum.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                // A key with no handler yet gets a plain Add; Dictionary.Add throws on an existing
                // key, which is why the check comes first.
                if(!mRecv_new_start_sugoroku_r_completed_once.ContainsKey(seq)) {
                    mRecv_new_start_sugoroku_r_completed_once.Add(seq, value);
                }
                else {
                    // For an existing key, += builds a multicast delegate, so both subscribers are
                    // kept and run in subscription order when that delegate is invoked.
                    mRecv_new_start_sugoroku_r_completed_once[seq] += value;
                }

                // The callback captures seq but reads the field each time it runs, so it acts on
                // whatever dictionary the field holds at that moment, not the one from
                // subscription time. If the key is missing it does nothing.
                Action timeout = () => {
                    if(mRecv_new_start_sugoroku_r_completed_once.ContainsKey(seq)) {
                        mRecv_new_start_sugoroku_r_completed_once.Remove(seq);
                    }
                };
                // Copies every entry into a fresh dictionary with its key raised by one; for
                // example, entries at 5 and 6 end up at 6 and 7. Distinct keys stay distinct after
                // the shift, so the Add calls below cannot collide.
                Action overflow = () => {
                    // Holds the old dictionary so it can still be read after the field is pointed
                    // at the new, empty one.
                    var from = mRecv_new_start_sugoroku_r_completed_once;
                    mRecv_new_start_sugoroku_r_completed_once = new Dictionary<int, Action<RecvNewStartSugorokuR>>();
                    // The loop enumerates the old dictionary, which is no longer the field, so
                    // adding to the new dictionary does not change the collection being
                    // enumerated.
                    from.ForEach(kv => {
                        mRecv_new_start_sugoroku_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                // Registers the key together with both callbacks; when either callback runs is up
                // to AddSequenceAction.
                AddSequenceAction(seq, timeout, overflow);
            }
            // Unsubscribing does nothing: a handler added with += stays in the dictionary, and
            // this accessor cannot take it out.
            remove {

            }
        }

        /// <summary>
        /// Handlers for RecvNewEndSugorokuR go through the same steps into their own dictionary.
        /// The timeout and overflow callbacks created here touch only this event's map, never the
        /// start event's.
        /// </summary>
        public event Action<RecvNewEndSugorokuR> Recv_new_end_sugoroku_r_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                // Trace with getSeqMax() of 10 and getSeq() of 10: seq is first 11, which is
                // greater than 10, so it becomes 11 % 10 = 1.
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_new_end_sugoroku_r_completed_once.ContainsKey(seq)) {
                    mRecv_new_end_sugoroku_r_completed_once.Add(seq, value);
                }
                else {
                    mRecv_new_end_sugoroku_r_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_new_end_sugoroku_r_completed_once.ContainsKey(seq)) {
                        mRecv_new_end_sugoroku_r_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_new_end_sugoroku_r_completed_once;
                    mRecv_new_end_sugoroku_r_completed_once = new Dictionary<int, Action<RecvNewEndSugorokuR>>();
                    from.ForEach(kv => {
                        mRecv_new_end_sugoroku_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvSugorokuLogMoveR handlers: two += calls made while the engine's sequence stays the
        /// same land under one key, and the else branch merges them into a single delegate.
        /// </summary>
        public event Action<RecvSugorokuLogMoveR> Recv_sugoroku_log_move_r_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_log_move_r_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_log_move_r_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_log_move_r_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_log_move_r_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_log_move_r_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_log_move_r_completed_once;
                    mRecv_sugoroku_log_move_r_completed_once = new Dictionary<int, Action<RecvSugorokuLogMoveR>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_log_move_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvSugorokuCellNotify handlers follow the same keying. Although the payload is named as
        /// a notification, it is filed under the subscriber's next sequence number exactly like the
        /// response types above.
        /// </summary>
        public event Action<RecvSugorokuCellNotify> Recv_sugoroku_cell_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_cell_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_cell_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_cell_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_cell_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_cell_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_cell_notify_completed_once;
                    mRecv_sugoroku_cell_notify_completed_once = new Dictionary<int, Action<RecvSugorokuCellNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_cell_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuNpcNotify, the timeout closure from one subscription clears the whole
        /// key, including any handlers that later += calls with the same number merged into it.
        /// </summary>
        public event Action<RecvSugorokuNpcNotify> Recv_sugoroku_npc_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_npc_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_npc_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_npc_notify_completed_once[seq] += value;
                }

                // Removing the key drops the combined delegate as a whole; handlers under that key
                // cannot be removed individually.
                Action timeout = () => {
                    if(mRecv_sugoroku_npc_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_npc_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_npc_notify_completed_once;
                    mRecv_sugoroku_npc_notify_completed_once = new Dictionary<int, Action<RecvSugorokuNpcNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_npc_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuResultNotify, each += builds its own pair of callbacks and makes its own
        /// AddSequenceAction call, even when the key already existed, so the same key can be
        /// registered more than once.
        /// </summary>
        public event Action<RecvSugorokuResultNotify> Recv_sugoroku_result_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_result_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_result_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_result_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_result_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_result_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_result_notify_completed_once;
                    mRecv_sugoroku_result_notify_completed_once = new Dictionary<int, Action<RecvSugorokuResultNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_result_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuAllCellNotify, once the overflow callback runs, a handler stored at key
        /// k sits at k + 1, while the timeout closures keep the numbers they captured.
        /// </summary>
        public event Action<RecvSugorokuAllCellNotify> Recv_sugoroku_all_cell_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_all_cell_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_all_cell_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_all_cell_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_all_cell_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_all_cell_notify_completed_once.Remove(seq);
                    }
                };
                // Entries are re-added through the field; the old dictionary is left unchanged
                // after the copy.
                Action overflow = () => {
                    var from = mRecv_sugoroku_all_cell_notify_completed_once;
                    mRecv_sugoroku_all_cell_notify_completed_once = new Dictionary<int, Action<RecvSugorokuAllCellNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_all_cell_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuAddDraftCharaDataNotify, the overflow callback assigns a new dictionary
        /// to the field, so a reference to the earlier dictionary would not see later additions.
        /// The closures here always go through the field.
        /// </summary>
        public event Action<RecvSugorokuAddDraftCharaDataNotify> Recv_sugoroku_add_draft_chara_data_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_add_draft_chara_data_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_add_draft_chara_data_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_add_draft_chara_data_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_add_draft_chara_data_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_add_draft_chara_data_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_add_draft_chara_data_notify_completed_once;
                    mRecv_sugoroku_add_draft_chara_data_notify_completed_once = new Dictionary<int, Action<RecvSugorokuAddDraftCharaDataNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_add_draft_chara_data_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuRoadDataNotify, the modulo branch is taken only when getSeq() + 1
        /// exceeds getSeqMax(); otherwise the key is used unchanged, for example 7 stays 7 with a
        /// maximum of 10.
        /// </summary>
        public event Action<RecvSugorokuRoadDataNotify> Recv_sugoroku_road_data_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_road_data_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_road_data_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_road_data_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_road_data_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_road_data_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_road_data_notify_completed_once;
                    mRecv_sugoroku_road_data_notify_completed_once = new Dictionary<int, Action<RecvSugorokuRoadDataNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_road_data_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuMinimapDataNotify, a timeout on a key that was never stored or was
        /// already removed does nothing, because the ContainsKey check guards Remove.
        /// </summary>
        public event Action<RecvSugorokuMinimapDataNotify> Recv_sugoroku_minimap_data_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_minimap_data_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_minimap_data_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_minimap_data_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_minimap_data_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_minimap_data_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_minimap_data_notify_completed_once;
                    mRecv_sugoroku_minimap_data_notify_completed_once = new Dictionary<int, Action<RecvSugorokuMinimapDataNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_minimap_data_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// For RecvSugorokuRoadMinimapDataNotify, subscribing only stores the handler: nothing in
        /// this accessor invokes value, so no payload is delivered at += time.
        /// </summary>
        public event Action<RecvSugorokuRoadMinimapDataNotify> Recv_sugoroku_road_minimap_data_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_sugoroku_road_minimap_data_notify_completed_once.ContainsKey(seq)) {
                    mRecv_sugoroku_road_minimap_data_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_sugoroku_road_minimap_data_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_sugoroku_road_minimap_data_notify_completed_once.ContainsKey(seq)) {
                        mRecv_sugoroku_road_minimap_data_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_sugoroku_road_minimap_data_notify_completed_once;
                    mRecv_sugoroku_road_minimap_data_notify_completed_once = new Dictionary<int, Action<RecvSugorokuRoadMinimapDataNotify>>();
                    from.ForEach(kv => {
                        mRecv_sugoroku_road_minimap_data_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvGetMatchResultNotify handlers are keyed like the sugoroku events above. Their
        /// dictionary is separate from the one for RecvGetMatchResultR below, even though both
        /// concern match results.
        /// </summary>
        public event Action<RecvGetMatchResultNotify> Recv_get_match_result_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_get_match_result_notify_completed_once.ContainsKey(seq)) {
                    mRecv_get_match_result_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_get_match_result_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_get_match_result_notify_completed_once.ContainsKey(seq)) {
                        mRecv_get_match_result_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_get_match_result_notify_completed_once;
                    mRecv_get_match_result_notify_completed_once = new Dictionary<int, Action<RecvGetMatchResultNotify>>();
                    from.ForEach(kv => {
                        mRecv_get_match_result_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvGetMatchResultR handlers. A subscription made right after the wrap point, when
        /// getSeq() equals the maximum, gets key 1 and can share that key with any handler still
        /// stored at 1.
        /// </summary>
        public event Action<RecvGetMatchResultR> Recv_get_match_result_r_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_get_match_result_r_completed_once.ContainsKey(seq)) {
                    mRecv_get_match_result_r_completed_once.Add(seq, value);
                }
                else {
                    mRecv_get_match_result_r_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_get_match_result_r_completed_once.ContainsKey(seq)) {
                        mRecv_get_match_result_r_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_get_match_result_r_completed_once;
                    mRecv_get_match_result_r_completed_once = new Dictionary<int, Action<RecvGetMatchResultR>>();
                    from.ForEach(kv => {
                        mRecv_get_match_result_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvPlayOwnMatchR handlers. A null value is stored as-is by Add, while += onto an
        /// existing delegate with null leaves that delegate unchanged.
        /// </summary>
        public event Action<RecvPlayOwnMatchR> Recv_play_own_match_r_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_play_own_match_r_completed_once.ContainsKey(seq)) {
                    mRecv_play_own_match_r_completed_once.Add(seq, value);
                }
                else {
                    mRecv_play_own_match_r_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_play_own_match_r_completed_once.ContainsKey(seq)) {
                        mRecv_play_own_match_r_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_play_own_match_r_completed_once;
                    mRecv_play_own_match_r_completed_once = new Dictionary<int, Action<RecvPlayOwnMatchR>>();
                    from.ForEach(kv => {
                        mRecv_play_own_match_r_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            remove {

            }
        }

        /// <summary>
        /// RecvIsValidPlayOwnMatchNotify handlers use the same sequence keying, with timeout and
        /// overflow callbacks bound to this event's dictionary only.
        /// </summary>
        public event Action<RecvIsValidPlayOwnMatchNotify> Recv_is_valid_play_own_match_notify_completed_once
        {
            add {
                int seq = getEngine().getSeq() + 1;
                seq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
                if(!mRecv_is_valid_play_own_match_notify_completed_once.ContainsKey(seq)) {
                    mRecv_is_valid_play_own_match_notify_completed_once.Add(seq, value);
                }
                else {
                    mRecv_is_valid_play_own_match_notify_completed_once[seq] += value;
                }

                Action timeout = () => {
                    if(mRecv_is_valid_play_own_match_notify_completed_once.ContainsKey(seq)) {
                        mRecv_is_valid_play_own_match_notify_completed_once.Remove(seq);
                    }
                };
                Action overflow = () => {
                    var from = mRecv_is_valid_play_own_match_notify_completed_once;
                    mRecv_is_valid_play_own_match_notify_completed_once = new Dictionary<int, Action<RecvIsValidPlayOwnMatchNotify>>();
                    from.ForEach(kv => {
                        mRecv_is_valid_play_own_match_notify_completed_once.Add(kv.Key + 1, kv.Value);
                    });
                };
                AddSequenceAction(seq, timeout, overflow);
            }
            // As with every event here, -= is accepted and ignored, so a handler cannot be
            // withdrawn through the event once added.
            remove {

            }
        }
    }
}
