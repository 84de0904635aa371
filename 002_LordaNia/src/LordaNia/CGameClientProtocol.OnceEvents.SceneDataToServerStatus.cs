/*
 * Registers one-shot handlers for fifteen response and notify message types, each kept in its own
 * dictionary keyed by a sequence number. Every add accessor takes the engine's current sequence
 * plus one, wraps it past getSeqMax, and stores or merges the handler under that key. It then
 * passes AddSequenceAction two closures for that key: one deletes the entry, and the other
 * rebuilds the whole dictionary with every key moved up by one. The remove accessors are empty, so
 * -= leaves the dictionaries untouched and entries go away only through those closures. Warning
 * 618, use of members marked obsolete, is silenced for the whole file.
 */
#pragma warning disable 618
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using LitJson;
using Network;

namespace LordaNia
{
    public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// Backed by the dictionary mRecv_get_match_result_scene_data_r_completed_once, so instead
		/// of one delegate there is one slot per sequence number.
		/// </summary>
		public event System.Action<RecvGetMatchResultSceneDataR> Recv_get_match_result_scene_data_r_completed_once 
		{
		add{
				// The key is read at subscription time as one past the engine's current sequence,
				// so the handler is tied to the next sequence the engine gives out; subscribing
				// after the counter has moved places it under a later key.
				int next = getEngine().getSeq() + 1;
				// Wraps only when next exceeds the maximum. With getSeqMax() 100, current 99 gives
				// 100 and current 100 gives 101 % 100 = 1, so for current values 0 to the maximum,
				// keys run from 1 to the maximum. A maximum of 0 with a positive next throws
				// DivideByZeroException.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				// A second subscription before the sequence moves lands on the same key, so the
				// handlers are merged; a second Add with that key would throw ArgumentException.
				if(!mRecv_get_match_result_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_match_result_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetMatchResultSceneDataR> action = mRecv_get_match_result_scene_data_r_completed_once[seq];
					// Delegates are immutable and += builds a new multicast delegate, which is why
					// the result is written back into the dictionary on the next line.
					action += value;
					mRecv_get_match_result_scene_data_r_completed_once[seq] = action;
				}
				// Captures this call's seq but reads the field when it runs, so it acts on
				// whichever dictionary is current at that moment and does nothing if the key is
				// already gone.
				Action remove_action = () => {if(mRecv_get_match_result_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_match_result_scene_data_r_completed_once.Remove(seq);}};
				// Shifts every stored handler up one slot, so keys 3 and 4 become 4 and 5. Because
				// the old keys are distinct, the shifted keys are too, and Add cannot collide. No
				// wrap is applied, so a key equal to getSeqMax() moves one past it.
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_match_result_scene_data_r_completed_once;
					// A fresh dictionary is installed before copying, so entries move from the old
					// instance into it; anything still holding the old instance sees the unshifted
					// keys.
					mRecv_get_match_result_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetMatchResultSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_match_result_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				// Each subscription registers its own pair of closures for its seq, even when it
				// merged into an existing entry; AddSequenceAction decides when they run.
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		// Empty, so unsubscribing with -= has no effect and a handler stays until remove_action or
		// collapse_keys changes the dictionary.
		remove{}
		}

		/// <summary>
		/// Uses the same sequence-keyed scheme as the match-result event, with its own dictionary
		/// mRecv_get_draft_scene_data_r_completed_once.
		/// </summary>
		public event System.Action<RecvGetDraftSceneDataR> Recv_get_draft_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				// Example with getSeqMax() 50: current 50 gives next 51, which is stored at 1;
				// current 49 gives 50, which stays at 50.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_draft_scene_data_r_completed_once.ContainsKey(seq)){
					// A null value is stored here as a null entry; on the merge path, adding null
					// to an existing delegate leaves it unchanged.
					mRecv_get_draft_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetDraftSceneDataR> action = mRecv_get_draft_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_draft_scene_data_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_draft_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_draft_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_draft_scene_data_r_completed_once;
					mRecv_get_draft_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetDraftSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_draft_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Repeats the draft and match-result add logic, keyed into
		/// mRecv_get_sugoroku_scene_data_r_completed_once.
		/// </summary>
		public event System.Action<RecvGetSugorokuSceneDataR> Recv_get_sugoroku_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_sugoroku_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_sugoroku_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetSugorokuSceneDataR> action = mRecv_get_sugoroku_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_sugoroku_scene_data_r_completed_once[seq] = action;
				}
				// After a collapse, a handler stored at 7 sits at 8, so this closure finds no key
				// 7 and leaves the shifted entry in place.
				Action remove_action = () => {if(mRecv_get_sugoroku_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_sugoroku_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_sugoroku_scene_data_r_completed_once;
					mRecv_get_sugoroku_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetSugorokuSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_sugoroku_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Stores RecvGetCombineSceneDataR handlers; the accessor keeps no state apart from the
		/// dictionary and the two closures it registers.
		/// </summary>
		public event System.Action<RecvGetCombineSceneDataR> Recv_get_combine_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				// The wrap uses modulo, not subtraction: next 205 with maximum 100 gives 5. From a
				// current value within range, next is at most the maximum plus one, which gives 1.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_combine_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_combine_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetCombineSceneDataR> action = mRecv_get_combine_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_combine_scene_data_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_combine_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_combine_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_combine_scene_data_r_completed_once;
					// Collapsing an empty dictionary only swaps in a new empty one, and ForEach
					// then copies nothing.
					mRecv_get_combine_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetCombineSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_combine_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Nothing checks for the same handler being added twice to one key; a duplicate then runs
		/// twice each time the combined delegate is invoked.
		/// </summary>
		public event System.Action<RecvGetMemberListSceneDataR> Recv_get_member_list_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_member_list_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_member_list_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetMemberListSceneDataR> action = mRecv_get_member_list_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_member_list_scene_data_r_completed_once[seq] = action;
				}
				// Removal drops every handler merged under this seq, not only the one added by
				// this call, because they share a single delegate entry.
				Action remove_action = () => {if(mRecv_get_member_list_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_member_list_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_member_list_scene_data_r_completed_once;
					mRecv_get_member_list_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetMemberListSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_member_list_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Handlers for RecvGetCsMatchResultSceneDataR live apart from the plain match-result
		/// dictionary, so the two key spaces shift and clear independently.
		/// </summary>
		public event System.Action<RecvGetCsMatchResultSceneDataR> Recv_get_cs_match_result_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_cs_match_result_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_cs_match_result_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetCsMatchResultSceneDataR> action = mRecv_get_cs_match_result_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_cs_match_result_scene_data_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_cs_match_result_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_cs_match_result_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					// EventActions keeps the old dictionary reachable only long enough for the
					// copy loop below.
					var EventActions = mRecv_get_cs_match_result_scene_data_r_completed_once;
					mRecv_get_cs_match_result_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetCsMatchResultSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_cs_match_result_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Follows the same add pattern for RecvGetJsMatchResultSceneDataR; only the dictionary and
		/// the delegate type differ.
		/// </summary>
		public event System.Action<RecvGetJsMatchResultSceneDataR> Recv_get_js_match_result_scene_data_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_js_match_result_scene_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_js_match_result_scene_data_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetJsMatchResultSceneDataR> action = mRecv_get_js_match_result_scene_data_r_completed_once[seq];
					action += value;
					mRecv_get_js_match_result_scene_data_r_completed_once[seq] = action;
				}
				// Because remove_action checks ContainsKey first, running it twice, or after
				// another closure has already removed the key, does nothing.
				Action remove_action = () => {if(mRecv_get_js_match_result_scene_data_r_completed_once.ContainsKey(seq)) {mRecv_get_js_match_result_scene_data_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_js_match_result_scene_data_r_completed_once;
					mRecv_get_js_match_result_scene_data_r_completed_once = new Dictionary<int, Action<RecvGetJsMatchResultSceneDataR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_js_match_result_scene_data_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Subscribing handlers to RecvUserInitializeR follows the identical pattern; the key
		/// depends only on the engine's sequence, not on which event is being subscribed.
		/// </summary>
		public event System.Action<RecvUserInitializeR> Recv_user_initialize_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				// Every event reads the same engine counter, so handlers added to different events
				// before the sequence moves all receive the same key, each in its own dictionary.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_user_initialize_r_completed_once.ContainsKey(seq)){
					mRecv_user_initialize_r_completed_once.Add(seq, value);
				}else{
					Action<RecvUserInitializeR> action = mRecv_user_initialize_r_completed_once[seq];
					action += value;
					mRecv_user_initialize_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_user_initialize_r_completed_once.ContainsKey(seq)) {mRecv_user_initialize_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_user_initialize_r_completed_once;
					// Replacing the field means the remove_action closures registered earlier also
					// work on the new dictionary from this point on.
					mRecv_user_initialize_r_completed_once = new Dictionary<int, Action<RecvUserInitializeR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_user_initialize_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Even though this is a notify type, it is keyed by the engine's next request sequence in
		/// the same way as the response events.
		/// </summary>
		public event System.Action<RecvGetServerInfoNotify> Recv_get_server_info_notify_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_server_info_notify_completed_once.ContainsKey(seq)){
					mRecv_get_server_info_notify_completed_once.Add(seq, value);
				}else{
					Action<RecvGetServerInfoNotify> action = mRecv_get_server_info_notify_completed_once[seq];
					action += value;
					mRecv_get_server_info_notify_completed_once[seq] = action;
				}
				// The key is captured per call, so each subscription's closure refers to the seq
				// computed at that moment, not to the counter's later value.
				Action remove_action = () => {if(mRecv_get_server_info_notify_completed_once.ContainsKey(seq)) {mRecv_get_server_info_notify_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_server_info_notify_completed_once;
					mRecv_get_server_info_notify_completed_once = new Dictionary<int, Action<RecvGetServerInfoNotify>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_server_info_notify_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Uses the same one-shot registration for RecvGetServerInfoR, in a dictionary separate
		/// from the notify variant above.
		/// </summary>
		public event System.Action<RecvGetServerInfoR> Recv_get_server_info_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_server_info_r_completed_once.ContainsKey(seq)){
					mRecv_get_server_info_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetServerInfoR> action = mRecv_get_server_info_r_completed_once[seq];
					action += value;
					mRecv_get_server_info_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_server_info_r_completed_once.ContainsKey(seq)) {mRecv_get_server_info_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_server_info_r_completed_once;
					// Two collapses in a row move an entry by two: key 10 becomes 11 and then 12.
					mRecv_get_server_info_r_completed_once = new Dictionary<int, Action<RecvGetServerInfoR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_server_info_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Applies the schedule-info notify registration in the same way; the handler type alone
		/// selects which dictionary receives it.
		/// </summary>
		public event System.Action<RecvGetNextScheduleInfoNotify> Recv_get_next_schedule_info_notify_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_next_schedule_info_notify_completed_once.ContainsKey(seq)){
					mRecv_get_next_schedule_info_notify_completed_once.Add(seq, value);
				}else{
					Action<RecvGetNextScheduleInfoNotify> action = mRecv_get_next_schedule_info_notify_completed_once[seq];
					action += value;
					mRecv_get_next_schedule_info_notify_completed_once[seq] = action;
				}
				// Deletes the whole entry under seq; nothing in this accessor invokes the handler.
				Action remove_action = () => {if(mRecv_get_next_schedule_info_notify_completed_once.ContainsKey(seq)) {mRecv_get_next_schedule_info_notify_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_next_schedule_info_notify_completed_once;
					mRecv_get_next_schedule_info_notify_completed_once = new Dictionary<int, Action<RecvGetNextScheduleInfoNotify>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_next_schedule_info_notify_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Mirrors the notify event above but keeps RecvGetNextScheduleInfoR handlers in their own
		/// dictionary.
		/// </summary>
		public event System.Action<RecvGetNextScheduleInfoR> Recv_get_next_schedule_info_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_next_schedule_info_r_completed_once.ContainsKey(seq)){
					mRecv_get_next_schedule_info_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetNextScheduleInfoR> action = mRecv_get_next_schedule_info_r_completed_once[seq];
					action += value;
					mRecv_get_next_schedule_info_r_completed_once[seq] = action;
				}
				// On the merge path, this closure later removes both the earlier handlers and the
				// newly added one together.
				Action remove_action = () => {if(mRecv_get_next_schedule_info_r_completed_once.ContainsKey(seq)) {mRecv_get_next_schedule_info_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_next_schedule_info_r_completed_once;
					mRecv_get_next_schedule_info_r_completed_once = new Dictionary<int, Action<RecvGetNextScheduleInfoR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_next_schedule_info_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Uses the same add logic for RecvGetServerScheduleNotify, with no separate wrap or
		/// removal rules.
		/// </summary>
		public event System.Action<RecvGetServerScheduleNotify> Recv_get_server_schedule_notify_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_server_schedule_notify_completed_once.ContainsKey(seq)){
					mRecv_get_server_schedule_notify_completed_once.Add(seq, value);
				}else{
					Action<RecvGetServerScheduleNotify> action = mRecv_get_server_schedule_notify_completed_once[seq];
					action += value;
					mRecv_get_server_schedule_notify_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_server_schedule_notify_completed_once.ContainsKey(seq)) {mRecv_get_server_schedule_notify_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					// The copy preserves each delegate as stored, including any multicast
					// combination made on the merge path.
					var EventActions = mRecv_get_server_schedule_notify_completed_once;
					mRecv_get_server_schedule_notify_completed_once = new Dictionary<int, Action<RecvGetServerScheduleNotify>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_server_schedule_notify_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// Stores RecvGetServerScheduleR handlers; as with every event here, the -= accessor stays
		/// empty.
		/// </summary>
		public event System.Action<RecvGetServerScheduleR> Recv_get_server_schedule_r_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_server_schedule_r_completed_once.ContainsKey(seq)){
					mRecv_get_server_schedule_r_completed_once.Add(seq, value);
				}else{
					Action<RecvGetServerScheduleR> action = mRecv_get_server_schedule_r_completed_once[seq];
					action += value;
					mRecv_get_server_schedule_r_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_server_schedule_r_completed_once.ContainsKey(seq)) {mRecv_get_server_schedule_r_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					// The shift applies to every entry in this dictionary, including entries added
					// by earlier subscriptions to this event.
					var EventActions = mRecv_get_server_schedule_r_completed_once;
					mRecv_get_server_schedule_r_completed_once = new Dictionary<int, Action<RecvGetServerScheduleR>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_server_schedule_r_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

		/// <summary>
		/// This is the last of the fifteen events and keeps RecvGetServerStatusNotify handlers
		/// under the same sequence keys.
		/// </summary>
		public event System.Action<RecvGetServerStatusNotify> Recv_get_server_status_notify_completed_once 
		{
		add{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if(!mRecv_get_server_status_notify_completed_once.ContainsKey(seq)){
					mRecv_get_server_status_notify_completed_once.Add(seq, value);
				}else{
					Action<RecvGetServerStatusNotify> action = mRecv_get_server_status_notify_completed_once[seq];
					action += value;
					mRecv_get_server_status_notify_completed_once[seq] = action;
				}
				Action remove_action = () => {if(mRecv_get_server_status_notify_completed_once.ContainsKey(seq)) {mRecv_get_server_status_notify_completed_once.Remove(seq);}};
				Action collapse_keys = () =>
				{
					var EventActions = mRecv_get_server_status_notify_completed_once;
					mRecv_get_server_status_notify_completed_once = new Dictionary<int, Action<RecvGetServerStatusNotify>>();
					EventActions.ForEach( (str) =>
					{
						mRecv_get_server_status_notify_completed_once.Add(str.Key + 1, str.Value);
					});
				};
				// Like every other add here, it registers the removal closure before the collapse
				// closure in the same call.
				AddSequenceAction(seq, remove_action, collapse_keys);
			}
		remove{}
		}

	}
}
