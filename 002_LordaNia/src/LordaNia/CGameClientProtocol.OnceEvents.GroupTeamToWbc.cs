#pragma warning disable 414

using SydeRel;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		#region multiple sequence one time action registration methods
		/// <summary>
		/// Adding a handler stores it under the next sequence number. The remove accessor is empty,
		/// so the handler leaves the dictionary only when the removal closure passed to
		/// AddSequenceAction runs.
		/// </summary>
		public event System.Action<RecvGetGroupTeamInfoR> Recv_get_group_team_info_r_completed_once
		{
			add {
				// The engine's counter is read when += runs. The key therefore depends on whether
				// subscribing happens before or after any call that advances that counter.
				int seqNumber = getEngine().getSeq() + 1;
				// Wraps numbers past the maximum. With getSeqMax() 100 and getSeq() 100, seqNumber
				// 101 gives key 1. With getSeq() 99, seqNumber 100 is not greater than the maximum
				// and stays 100, so keys can equal the maximum itself.
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				// Dictionary.Add throws on an existing key. A second subscriber for the same
				// sequence therefore takes the merge branch instead.
				if (!mRecv_get_group_team_info_r_completed_once.ContainsKey(seq)){
					mRecv_get_group_team_info_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_group_team_info_r_completed_once[seq];
					// Delegates are immutable, so += builds a new multicast delegate. Writing it
					// back on the next line is what makes both handlers run, in subscription
					// order, when this key is invoked.
					act += value;
					mRecv_get_group_team_info_r_completed_once[seq] = act;
				}
				// Drops the entry for this seq, taking every handler merged under it at once. It
				// reads the field when it runs, so it acts on whichever dictionary is current
				// then, including one rebuilt by the key-shift closure.
				var additionalAct = new System.Action(() => {
					if (mRecv_get_group_team_info_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_group_team_info_r_completed_once.Remove(seq);
					}
				});
				// Raises every key by one, so keys 5 and 6 become 6 and 7. Filling a fresh
				// dictionary from the old one avoids changing the map being enumerated. It also
				// avoids a clash where moving 5 to 6 would hit the existing 6 before that entry
				// had moved.
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_group_team_info_r_completed_once;
					mRecv_get_group_team_info_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetGroupTeamInfoR>>();
					tmp.ForEach(v => mRecv_get_group_team_info_r_completed_once.Add(v.Key + 1, v.Value));
				});
				// Both closures are only handed over here; this accessor runs neither of them
				// itself.
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			// Empty, so -= on this event has no effect.
			remove {
			}
		}
		/// <summary>
		/// Registers a handler the same way for RecvGetMissionDataR. Two handlers added before the
		/// counter advances share one key and end up as one merged delegate.
		/// </summary>
		public event System.Action<RecvGetMissionDataR> Recv_get_mission_data_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				// With getSeqMax() 10 and getSeq() 19, seqNumber 20 is over the maximum and gives
				// key 0. That is the case where a wrapped key lands on zero.
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_mission_data_r_completed_once.ContainsKey(seq)){
					mRecv_get_mission_data_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_mission_data_r_completed_once[seq];
					act += value;
					mRecv_get_mission_data_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_get_mission_data_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_mission_data_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_mission_data_r_completed_once;
					mRecv_get_mission_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetMissionDataR>>();
					tmp.ForEach(v => mRecv_get_mission_data_r_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Each subscription queues its own pair of closures with AddSequenceAction. Two
		/// subscribers on one key therefore produce two removal closures aimed at the same entry.
		/// </summary>
		public event System.Action<RecvReadMissionDataR> Recv_read_mission_data_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_read_mission_data_r_completed_once.ContainsKey(seq)){
					mRecv_read_mission_data_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_read_mission_data_r_completed_once[seq];
					act += value;
					mRecv_read_mission_data_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					// The ContainsKey check makes a later run for an already removed key do
					// nothing. This covers a second closure queued for the same sequence.
					if (mRecv_read_mission_data_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_read_mission_data_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_read_mission_data_r_completed_once;
					mRecv_read_mission_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvReadMissionDataR>>();
					tmp.ForEach(v => mRecv_read_mission_data_r_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Mission reward handlers follow the same compute, merge and hand-off steps, stored per
		/// sequence in mRecv_get_mission_reward_r_completed_once.
		/// </summary>
		public event System.Action<RecvGetMissionRewardR> Recv_get_mission_reward_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				// With getSeqMax() 100 and getSeq() 250, seqNumber 251 gives key 51. A single
				// modulo is enough even when the counter is several times the maximum.
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_mission_reward_r_completed_once.ContainsKey(seq)){
					mRecv_get_mission_reward_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_mission_reward_r_completed_once[seq];
					act += value;
					mRecv_get_mission_reward_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_get_mission_reward_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_mission_reward_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_mission_reward_r_completed_once;
					mRecv_get_mission_reward_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetMissionRewardR>>();
					tmp.ForEach(v => mRecv_get_mission_reward_r_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registers a RecvGetMissionDataNotify handler under the next sequence. The key is fixed
		/// at subscription time and is only moved later by the shift closure.
		/// </summary>
		public event System.Action<RecvGetMissionDataNotify> Recv_get_mission_data_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_mission_data_notify_completed_once.ContainsKey(seq)){
					mRecv_get_mission_data_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_mission_data_notify_completed_once[seq];
					act += value;
					mRecv_get_mission_data_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_get_mission_data_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_mission_data_notify_completed_once.Remove(seq);
					}
				});
				// The old dictionary is kept in tmp while the field is replaced, so enumeration
				// runs over an unchanged map. For example, keys 3 and 4 come out as 4 and 5.
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_mission_data_notify_completed_once;
					mRecv_get_mission_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetMissionDataNotify>>();
					tmp.ForEach(v => mRecv_get_mission_data_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Same per-sequence registration for RecvAddMissionDataNotify, using its own dictionary.
		/// Keys here never collide with those of the other events.
		/// </summary>
		public event System.Action<RecvAddMissionDataNotify> Recv_add_mission_data_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_add_mission_data_notify_completed_once.ContainsKey(seq)){
					mRecv_add_mission_data_notify_completed_once.Add(seq, value);
				}
				else{
					// Reading, combining and storing back replaces the entry for seq. Without the
					// store, the second handler would be lost.
					var act = mRecv_add_mission_data_notify_completed_once[seq];
					act += value;
					mRecv_add_mission_data_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_add_mission_data_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_add_mission_data_notify_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_add_mission_data_notify_completed_once;
					mRecv_add_mission_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvAddMissionDataNotify>>();
					tmp.ForEach(v => mRecv_add_mission_data_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvDeleteMissionDataNotify. A handler added here stays under its key
		/// until a removal closure for that key runs.
		/// </summary>
		public event System.Action<RecvDeleteMissionDataNotify> Recv_delete_mission_data_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_delete_mission_data_notify_completed_once.ContainsKey(seq)){
					mRecv_delete_mission_data_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_delete_mission_data_notify_completed_once[seq];
					act += value;
					mRecv_delete_mission_data_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_delete_mission_data_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_delete_mission_data_notify_completed_once.Remove(seq);
					}
				});
				// The shift rebuilds the whole map, so every pending handler of this message type
				// moves together, not just the one added here.
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_delete_mission_data_notify_completed_once;
					mRecv_delete_mission_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvDeleteMissionDataNotify>>();
					tmp.ForEach(v => mRecv_delete_mission_data_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvUpdateMissionDataNotify under the sequence one past the engine's
		/// current value.
		/// </summary>
		public event System.Action<RecvUpdateMissionDataNotify> Recv_update_mission_data_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				// When getSeq() is below getSeqMax(), the key is simply getSeq() + 1, with no
				// wrap.
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_update_mission_data_notify_completed_once.ContainsKey(seq)){
					mRecv_update_mission_data_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_update_mission_data_notify_completed_once[seq];
					act += value;
					mRecv_update_mission_data_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_update_mission_data_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_update_mission_data_notify_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_update_mission_data_notify_completed_once;
					mRecv_update_mission_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvUpdateMissionDataNotify>>();
					tmp.ForEach(v => mRecv_update_mission_data_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvGetRoadToGmDataNotify, stored under the next sequence in its own
		/// dictionary.
		/// </summary>
		public event System.Action<RecvGetRoadToGmDataNotify> Recv_get_road_to_gm_data_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_road_to_gm_data_notify_completed_once.ContainsKey(seq)){
					mRecv_get_road_to_gm_data_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_road_to_gm_data_notify_completed_once[seq];
					act += value;
					mRecv_get_road_to_gm_data_notify_completed_once[seq] = act;
				}
				// Removing by key discards every handler merged under this seq together. Handlers
				// sharing a key cannot be dropped one at a time.
				var additionalAct = new System.Action(() => {
					if (mRecv_get_road_to_gm_data_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_road_to_gm_data_notify_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_road_to_gm_data_notify_completed_once;
					mRecv_get_road_to_gm_data_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetRoadToGmDataNotify>>();
					tmp.ForEach(v => mRecv_get_road_to_gm_data_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvLoginBonusNotify, with the same compute, merge and hand-off steps
		/// as the events above.
		/// </summary>
		public event System.Action<RecvLoginBonusNotify> Recv_login_bonus_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_login_bonus_notify_completed_once.ContainsKey(seq)){
					mRecv_login_bonus_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_login_bonus_notify_completed_once[seq];
					act += value;
					mRecv_login_bonus_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_login_bonus_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_login_bonus_notify_completed_once.Remove(seq);
					}
				});
				// Captures nothing from this subscription except the field, so running it shifts
				// all pending keys of this event whichever subscription queued it.
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_login_bonus_notify_completed_once;
					mRecv_login_bonus_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvLoginBonusNotify>>();
					tmp.ForEach(v => mRecv_login_bonus_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvCheckLoginBonusR under the next sequence number.
		/// </summary>
		public event System.Action<RecvCheckLoginBonusR> Recv_check_login_bonus_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				// The first subscriber for a key creates the entry. Later ones for the same key
				// merge into it below.
				if (!mRecv_check_login_bonus_r_completed_once.ContainsKey(seq)){
					mRecv_check_login_bonus_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_check_login_bonus_r_completed_once[seq];
					act += value;
					mRecv_check_login_bonus_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_check_login_bonus_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_check_login_bonus_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_check_login_bonus_r_completed_once;
					mRecv_check_login_bonus_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvCheckLoginBonusR>>();
					tmp.ForEach(v => mRecv_check_login_bonus_r_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvWbcOrderNotify, keyed by the next sequence in
		/// mRecv_wbc_order_notify_completed_once.
		/// </summary>
		public event System.Action<RecvWbcOrderNotify> Recv_wbc_order_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_wbc_order_notify_completed_once.ContainsKey(seq)){
					mRecv_wbc_order_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_wbc_order_notify_completed_once[seq];
					act += value;
					mRecv_wbc_order_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_wbc_order_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_wbc_order_notify_completed_once.Remove(seq);
					}
				});
				// Every entry is copied into a new dictionary with its key plus one. An empty map
				// simply yields a new empty one.
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_wbc_order_notify_completed_once;
					mRecv_wbc_order_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvWbcOrderNotify>>();
					tmp.ForEach(v => mRecv_wbc_order_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvWbcRewardNotify. The seq captured by the removal closure is the key
		/// computed at subscription time.
		/// </summary>
		public event System.Action<RecvWbcRewardNotify> Recv_wbc_reward_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_wbc_reward_notify_completed_once.ContainsKey(seq)){
					mRecv_wbc_reward_notify_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_wbc_reward_notify_completed_once[seq];
					act += value;
					mRecv_wbc_reward_notify_completed_once[seq] = act;
				}
				// The removal closure keeps the original seq even after a shift, because it
				// captures the local value rather than recomputing it.
				var additionalAct = new System.Action(() => {
					if (mRecv_wbc_reward_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_wbc_reward_notify_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_wbc_reward_notify_completed_once;
					mRecv_wbc_reward_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvWbcRewardNotify>>();
					tmp.ForEach(v => mRecv_wbc_reward_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvWbcMatchResultNotify under the next sequence number.
		/// </summary>
		public event System.Action<RecvWbcMatchResultNotify> Recv_wbc_match_result_notify_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_wbc_match_result_notify_completed_once.ContainsKey(seq)){
					mRecv_wbc_match_result_notify_completed_once.Add(seq, value);
				}
				else{
					// Merging keeps every handler for this key. The indexer read is safe here
					// because the key was just confirmed present.
					var act = mRecv_wbc_match_result_notify_completed_once[seq];
					act += value;
					mRecv_wbc_match_result_notify_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_wbc_match_result_notify_completed_once.ContainsKey(seq)){
						var removal = mRecv_wbc_match_result_notify_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_wbc_match_result_notify_completed_once;
					mRecv_wbc_match_result_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvWbcMatchResultNotify>>();
					tmp.ForEach(v => mRecv_wbc_match_result_notify_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvGetWbcOrderR, stored per sequence in its own dictionary.
		/// </summary>
		public event System.Action<RecvGetWbcOrderR> Recv_get_wbc_order_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_wbc_order_r_completed_once.ContainsKey(seq)){
					mRecv_get_wbc_order_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_wbc_order_r_completed_once[seq];
					act += value;
					mRecv_get_wbc_order_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_get_wbc_order_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_wbc_order_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_wbc_order_r_completed_once;
					mRecv_get_wbc_order_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetWbcOrderR>>();
					tmp.ForEach(v => mRecv_get_wbc_order_r_completed_once.Add(v.Key + 1, v.Value));
				});
				// The sequence and both closures go to AddSequenceAction after the dictionary
				// already holds the handler.
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			remove {
			}
		}
		/// <summary>
		/// Registration for RecvGetWbcRewardR, using the same compute, merge and hand-off steps as
		/// the events above.
		/// </summary>
		public event System.Action<RecvGetWbcRewardR> Recv_get_wbc_reward_r_completed_once
		{
			add {
				int seqNumber = getEngine().getSeq() + 1;
				int seq = seqNumber > getEngine().getSeqMax() ? seqNumber % getEngine().getSeqMax() : seqNumber;
				if (!mRecv_get_wbc_reward_r_completed_once.ContainsKey(seq)){
					mRecv_get_wbc_reward_r_completed_once.Add(seq, value);
				}
				else{
					var act = mRecv_get_wbc_reward_r_completed_once[seq];
					act += value;
					mRecv_get_wbc_reward_r_completed_once[seq] = act;
				}
				var additionalAct = new System.Action(() => {
					if (mRecv_get_wbc_reward_r_completed_once.ContainsKey(seq)){
						var removal = mRecv_get_wbc_reward_r_completed_once.Remove(seq);
					}
				});
				var ajustKeyProgram = new System.Action(() => {
					var tmp = mRecv_get_wbc_reward_r_completed_once;
					mRecv_get_wbc_reward_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetWbcRewardR>>();
					tmp.ForEach(v => mRecv_get_wbc_reward_r_completed_once.Add(v.Key + 1, v.Value));
				});
				AddSequenceAction(seq, additionalAct, ajustKeyProgram);
			}
			// Empty like every other remove accessor here, so -= leaves the handler registered.
			remove {
			}
		}
		#endregion multiple sequence one time action registration methods
	}
}
