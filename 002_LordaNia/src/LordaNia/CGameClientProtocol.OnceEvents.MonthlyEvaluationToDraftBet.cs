/*
 * Lets callers attach handlers for fifteen received message types, from monthly evaluation and
 * tutorial updates through standings, match results, burst events and draft betting. Every add
 * accessor follows the same path. It reads the engine's sequence counter, takes the next value
 * wrapped against the engine maximum, and files the handler in that message type's own table under
 * that number. It then passes AddSequenceAction two closures bound to the number: one deletes the
 * entry, and one rebuilds the whole table with every key moved up by one. The closures reach each
 * table through its field when they run, so they always act on the table the field currently
 * holds.
 */
namespace LordaNia {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using SydeRel;
    using Dictionary = System.Collections.Generic.Dictionary<string, object>;

    public partial class CGameClientProtocol : global::Network.BaseWWWProtocol {
#pragma warning disable 0067
        /// <summary>
        /// Keys the handler to the sequence number one past the engine's current counter, so it
        /// belongs to a single sequence slot rather than to every confirm message that arrives.
        /// </summary>
        public event Action<global::LordaNia.RecvConfirmMonthlyEvaluationR> Recv_confirm_monthly_evaluation_r_completed_once {
        	add
            {
                // Reading the counter inside the accessor makes the key depend on the moment of
                // subscription. Two adds with no change to the engine counter between them land on
                // the same key.
                var seq = getEngine().getSeq() + 1;
                // Wraps only when seq is strictly above the maximum. With getSeqMax() at 100, a
                // counter of 99 gives 100, kept as is, and a counter of 100 gives 101 % 100 = 1. A
                // maximum of zero makes the modulo throw DivideByZeroException as soon as seq is
                // positive.
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    // The first handler for a key creates the entry. Dictionary.Add throws
			    // ArgumentException on an existing key, which is why the later handlers take the
			    // else branch.
			    if (mRecv_confirm_monthly_evaluation_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_confirm_monthly_evaluation_r_completed_once.Add(nextSeq, value);
                else
                {
                    // A later subscriber for the same key is chained onto the stored delegate.
                    // When that entry is invoked, both handlers run in the order they were added.
                    Action<global::LordaNia.RecvConfirmMonthlyEvaluationR> handler = mRecv_confirm_monthly_evaluation_r_completed_once[nextSeq];
                    handler += value;
                    // The write-back is required because += built a new delegate in the local
                    // only; delegates are immutable, so the stored one stayed unchanged.
                    mRecv_confirm_monthly_evaluation_r_completed_once[nextSeq] = handler;
                }
                // Captures this call's nextSeq, so removal drops every handler chained under that
                // key, not just the one added here. Because of the ContainsKey guard, a run after
                // the entry is already gone does nothing.
                Action removeExecute = () => {
                    if (mRecv_confirm_monthly_evaluation_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_confirm_monthly_evaluation_r_completed_once.Remove(nextSeq);
                };
                // Renumbers rather than removes. Every pending confirm entry moves to key + 1, not
                // only the one from this subscription; for example, entries at 7 and 8 become 8
                // and 9.
                Action reAddNext = () => {
                    // The generic Dictionary here is the System.Collections.Generic type. The
                    // file's alias maps only the non-generic name to a string-to-object
                    // dictionary.
                    Dictionary<int, Action<global::LordaNia.RecvConfirmMonthlyEvaluationR>> saveOnceActionTable = mRecv_confirm_monthly_evaluation_r_completed_once;
                    // Filling a fresh table avoids two problems: mutating a dictionary while
                    // enumerating it, and key clashes. Moving 7 to 8 in place would collide with
                    // the 8 that has not moved yet.
                    mRecv_confirm_monthly_evaluation_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvConfirmMonthlyEvaluationR>>();
                    saveOnceActionTable.ForEach((item) => {
                        // Each value keeps its chained handlers in their original order; only the
                        // key changes.
                        mRecv_confirm_monthly_evaluation_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                // Both closures are registered under the same nextSeq. Each add call registers its
                // own pair, so a key holding two chained handlers has two pairs registered against
                // it.
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Uses the same slot scheme as the confirm event, with its own table. Reserve and confirm
        /// handlers filed under one sequence number never mix.
        /// </summary>
        public event Action<global::LordaNia.RecvReserveMonthlyEvaluationR> Recv_reserve_monthly_evaluation_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                // With maximum 50 and counter 50, seq is 51 and the key is 1. With counter 49, seq
                // is 50 and the key stays 50.
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_reserve_monthly_evaluation_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_reserve_monthly_evaluation_r_completed_once.Add(nextSeq, value);
                else
                {
                    // Chaining keeps both reserve subscribers under one key, so one delegate
                    // carries them together.
                    Action<global::LordaNia.RecvReserveMonthlyEvaluationR> handler = mRecv_reserve_monthly_evaluation_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_reserve_monthly_evaluation_r_completed_once[nextSeq] = handler;
                }
                // Deletes only from the reserve table; confirm entries with the same number stay.
                Action removeExecute = () => {
                    if (mRecv_reserve_monthly_evaluation_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_reserve_monthly_evaluation_r_completed_once.Remove(nextSeq);
                };
                // Rebuilds only the reserve table. Other message types are renumbered only by
                // their own closures.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvReserveMonthlyEvaluationR>> saveOnceActionTable = mRecv_reserve_monthly_evaluation_r_completed_once;
                    mRecv_reserve_monthly_evaluation_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvReserveMonthlyEvaluationR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_reserve_monthly_evaluation_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// A tutorial-end handler and a standings handler added at the same counter value get the
        /// same number but sit in separate tables.
        /// </summary>
        public event Action<global::LordaNia.RecvEndTutorialR> Recv_end_tutorial_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    // Checking before adding keeps a second subscription at this key from throwing.
			    if (mRecv_end_tutorial_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_end_tutorial_r_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvEndTutorialR> handler = mRecv_end_tutorial_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_end_tutorial_r_completed_once[nextSeq] = handler;
                }
                // Runs against whatever table the field holds when invoked, including one that a
                // reAddNext call has since replaced.
                Action removeExecute = () => {
                    if (mRecv_end_tutorial_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_end_tutorial_r_completed_once.Remove(nextSeq);
                };
                // For example, tutorial-end entries at 3 and 12 become 4 and 13; the gaps between
                // keys are kept.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvEndTutorialR>> saveOnceActionTable = mRecv_end_tutorial_r_completed_once;
                    mRecv_end_tutorial_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvEndTutorialR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_end_tutorial_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Files standings handlers by sequence number, exactly as the events above do.
        /// </summary>
        public event Action<global::LordaNia.RecvGetStandingsDataR> Recv_get_standings_data_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_get_standings_data_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_get_standings_data_r_completed_once.Add(nextSeq, value);
                else
                {
                    // Two subscribers added before the counter moves end up in one delegate at the
                    // same key, and both receive the standings data when that delegate is invoked.
                    Action<global::LordaNia.RecvGetStandingsDataR> handler = mRecv_get_standings_data_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_get_standings_data_r_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_get_standings_data_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_get_standings_data_r_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    // The old reference must be saved first. The next line replaces the field, and
                    // without the saved copy the entries to renumber would be unreachable.
                    Dictionary<int, Action<global::LordaNia.RecvGetStandingsDataR>> saveOnceActionTable = mRecv_get_standings_data_r_completed_once;
                    mRecv_get_standings_data_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvGetStandingsDataR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_get_standings_data_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Sequence slot registration for tutorial id updates; each subscription adds one closure
        /// pair.
        /// </summary>
        public event Action<global::LordaNia.RecvUpdateTutorialIdR> Recv_update_tutorial_id_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                // The key can be zero. With maximum 10 and counter 19, seq is 20, which exceeds
                // 10, and 20 % 10 gives 0.
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_update_tutorial_id_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_update_tutorial_id_r_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvUpdateTutorialIdR> handler = mRecv_update_tutorial_id_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_update_tutorial_id_r_completed_once[nextSeq] = handler;
                }
                // The removal is idempotent: repeat runs for a key that is already gone leave the
                // table unchanged.
                Action removeExecute = () => {
                    if (mRecv_update_tutorial_id_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_update_tutorial_id_r_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvUpdateTutorialIdR>> saveOnceActionTable = mRecv_update_tutorial_id_r_completed_once;
                    mRecv_update_tutorial_id_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvUpdateTutorialIdR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_update_tutorial_id_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Notify-type messages are registered the same way as replies; nothing in the accessor
        /// treats them differently.
        /// </summary>
        public event Action<global::LordaNia.RecvGetCsJsResultDataNotify> Recv_get_cs_js_result_data_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    // A key already present here means another subscription for this notify was made
			    // at the same counter value.
			    if (mRecv_get_cs_js_result_data_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_get_cs_js_result_data_notify_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvGetCsJsResultDataNotify> handler = mRecv_get_cs_js_result_data_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_get_cs_js_result_data_notify_completed_once[nextSeq] = handler;
                }
                // Deletes by key only, so entries at other sequence numbers in this table stay.
                Action removeExecute = () => {
                    if (mRecv_get_cs_js_result_data_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_get_cs_js_result_data_notify_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvGetCsJsResultDataNotify>> saveOnceActionTable = mRecv_get_cs_js_result_data_notify_completed_once;
                    mRecv_get_cs_js_result_data_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvGetCsJsResultDataNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_get_cs_js_result_data_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Match result handlers follow the same per-type table and sequence keying.
        /// </summary>
        public event Action<global::LordaNia.RecvGetCsMatchResultNotify> Recv_get_cs_match_result_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    // Each distinct counter value gives a separate entry; three adds at counters 4, 4
			    // and 5 produce keys 5 (two handlers) and 6.
			    if (mRecv_get_cs_match_result_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_get_cs_match_result_notify_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvGetCsMatchResultNotify> handler = mRecv_get_cs_match_result_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_get_cs_match_result_notify_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_get_cs_match_result_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_get_cs_match_result_notify_completed_once.Remove(nextSeq);
                };
                // Renumbering applies to the whole match-result table at once, whichever
                // subscription's closure runs.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvGetCsMatchResultNotify>> saveOnceActionTable = mRecv_get_cs_match_result_notify_completed_once;
                    mRecv_get_cs_match_result_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvGetCsMatchResultNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_get_cs_match_result_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Registers burst event notify handlers by the upcoming sequence number.
        /// </summary>
        public event Action<global::LordaNia.RecvGetBurstEventNotify> Recv_get_burst_event_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_get_burst_event_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_get_burst_event_notify_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvGetBurstEventNotify> handler = mRecv_get_burst_event_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_get_burst_event_notify_completed_once[nextSeq] = handler;
                }
                // Removing the key discards all burst handlers chained there together.
                Action removeExecute = () => {
                    if (mRecv_get_burst_event_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_get_burst_event_notify_completed_once.Remove(nextSeq);
                };
                // A table with a single entry at 9 becomes a new table with that entry at 10.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvGetBurstEventNotify>> saveOnceActionTable = mRecv_get_burst_event_notify_completed_once;
                    mRecv_get_burst_event_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvGetBurstEventNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_get_burst_event_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Slot registration for the burst-event new-flag reply, with its own table.
        /// </summary>
        public event Action<global::LordaNia.RecvUpdateBurstEventNewFlagR> Recv_update_burst_event_new_flag_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_update_burst_event_new_flag_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_update_burst_event_new_flag_r_completed_once.Add(nextSeq, value);
                else
                {
                    // Reading the current entry and adding to it keeps earlier subscribers for
                    // this key from being overwritten.
                    Action<global::LordaNia.RecvUpdateBurstEventNewFlagR> handler = mRecv_update_burst_event_new_flag_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_update_burst_event_new_flag_r_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_update_burst_event_new_flag_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_update_burst_event_new_flag_r_completed_once.Remove(nextSeq);
                };
                // An empty table is swapped for a new empty table; no keys change.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvUpdateBurstEventNewFlagR>> saveOnceActionTable = mRecv_update_burst_event_new_flag_r_completed_once;
                    mRecv_update_burst_event_new_flag_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvUpdateBurstEventNewFlagR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_update_burst_event_new_flag_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Draft status notify handlers are keyed and chained like the others.
        /// </summary>
        public event Action<global::LordaNia.RecvNewGetDraftStatusNotify> Recv_new_get_draft_status_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_new_get_draft_status_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_get_draft_status_notify_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvNewGetDraftStatusNotify> handler = mRecv_new_get_draft_status_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_get_draft_status_notify_completed_once[nextSeq] = handler;
                }
                // Looks up the captured number at run time, not the entry object, so it removes
                // whatever is stored under that key then.
                Action removeExecute = () => {
                    if (mRecv_new_get_draft_status_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_get_draft_status_notify_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewGetDraftStatusNotify>> saveOnceActionTable = mRecv_new_get_draft_status_notify_completed_once;
                    mRecv_new_get_draft_status_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewGetDraftStatusNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_get_draft_status_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Draft character notify handlers use their own table and the same sequence keying.
        /// </summary>
        public event Action<global::LordaNia.RecvNewGetDraftCharaNotify> Recv_new_get_draft_chara_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    // The ContainsKey-then-Add pair decides between creating a key and chaining onto
			    // one.
			    if (mRecv_new_get_draft_chara_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_get_draft_chara_notify_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvNewGetDraftCharaNotify> handler = mRecv_new_get_draft_chara_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_get_draft_chara_notify_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_new_get_draft_chara_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_get_draft_chara_notify_completed_once.Remove(nextSeq);
                };
                // Every entry moves up together, so the relative order of pending draft character
                // keys is preserved.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewGetDraftCharaNotify>> saveOnceActionTable = mRecv_new_get_draft_chara_notify_completed_once;
                    mRecv_new_get_draft_chara_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewGetDraftCharaNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_get_draft_chara_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Draft start data replies are registered against the sequence number one past the
        /// engine's counter.
        /// </summary>
        public event Action<global::LordaNia.RecvNewGetDraftStartDataR> Recv_new_get_draft_start_data_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                // With counter equal to the maximum, seq is one above it and wraps to 1.
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_new_get_draft_start_data_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_get_draft_start_data_r_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvNewGetDraftStartDataR> handler = mRecv_new_get_draft_start_data_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_get_draft_start_data_r_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_new_get_draft_start_data_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_get_draft_start_data_r_completed_once.Remove(nextSeq);
                };
                // After this runs, the field points to the new table; code holding the old
                // reference sees the unshifted keys.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewGetDraftStartDataR>> saveOnceActionTable = mRecv_new_get_draft_start_data_r_completed_once;
                    mRecv_new_get_draft_start_data_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewGetDraftStartDataR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_get_draft_start_data_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Bet draft point notify handlers are registered separately from the bet draft point reply
        /// below, even though the names are similar.
        /// </summary>
        public event Action<global::LordaNia.RecvNewGetBetDraftPointNotify> Recv_new_get_bet_draft_point_notify_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_new_get_bet_draft_point_notify_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_get_bet_draft_point_notify_completed_once.Add(nextSeq, value);
                else
                {
                    // Chained handlers are invoked together as one delegate for this notify.
                    Action<global::LordaNia.RecvNewGetBetDraftPointNotify> handler = mRecv_new_get_bet_draft_point_notify_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_get_bet_draft_point_notify_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_new_get_bet_draft_point_notify_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_get_bet_draft_point_notify_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewGetBetDraftPointNotify>> saveOnceActionTable = mRecv_new_get_bet_draft_point_notify_completed_once;
                    mRecv_new_get_bet_draft_point_notify_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewGetBetDraftPointNotify>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_get_bet_draft_point_notify_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Bet draft point replies have a table of their own, so they do not share entries with the
        /// notify event above.
        /// </summary>
        public event Action<global::LordaNia.RecvNewGetBetDraftPointR> Recv_new_get_bet_draft_point_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_new_get_bet_draft_point_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_get_bet_draft_point_r_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvNewGetBetDraftPointR> handler = mRecv_new_get_bet_draft_point_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_get_bet_draft_point_r_completed_once[nextSeq] = handler;
                }
                // Clearing this key leaves the notify table's entry at the same number in place.
                Action removeExecute = () => {
                    if (mRecv_new_get_bet_draft_point_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_get_bet_draft_point_r_completed_once.Remove(nextSeq);
                };
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewGetBetDraftPointR>> saveOnceActionTable = mRecv_new_get_bet_draft_point_r_completed_once;
                    mRecv_new_get_bet_draft_point_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewGetBetDraftPointR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_get_bet_draft_point_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

        /// <summary>
        /// Add-bet replies follow the same keying, chaining and renumbering scheme as every other
        /// event.
        /// </summary>
        public event Action<global::LordaNia.RecvNewAddBetDraftPointR> Recv_new_add_bet_draft_point_r_completed_once {
        	add
            {
                var seq = getEngine().getSeq() + 1;
                // Wrapping applies only above the maximum, so the key can equal getSeqMax()
                // itself.
                var nextSeq = (seq > getEngine().getSeqMax()) ? seq % getEngine().getSeqMax() : seq;
			    if (mRecv_new_add_bet_draft_point_r_completed_once.ContainsKey(nextSeq) == false)
                    mRecv_new_add_bet_draft_point_r_completed_once.Add(nextSeq, value);
                else
                {
                    Action<global::LordaNia.RecvNewAddBetDraftPointR> handler = mRecv_new_add_bet_draft_point_r_completed_once[nextSeq];
                    handler += value;
                    mRecv_new_add_bet_draft_point_r_completed_once[nextSeq] = handler;
                }
                Action removeExecute = () => {
                    if (mRecv_new_add_bet_draft_point_r_completed_once.ContainsKey(nextSeq) == true)
                        mRecv_new_add_bet_draft_point_r_completed_once.Remove(nextSeq);
                };
                // Reassigning the field before copying ensures the loop below writes only into the
                // new table.
                Action reAddNext = () => {
                    Dictionary<int, Action<global::LordaNia.RecvNewAddBetDraftPointR>> saveOnceActionTable = mRecv_new_add_bet_draft_point_r_completed_once;
                    mRecv_new_add_bet_draft_point_r_completed_once = new Dictionary<int, Action<global::LordaNia.RecvNewAddBetDraftPointR>>();
                    saveOnceActionTable.ForEach((item) => {
                        mRecv_new_add_bet_draft_point_r_completed_once.Add(item.Key + 1, item.Value);
                    });
                };
                AddSequenceAction(nextSeq, removeExecute, reAddNext);
            }
            remove{}
        }

#pragma warning restore 0067
    }
}
