/*
 * Keeps callbacks for fifteen server message types in fifteen separate dictionaries. Each
 * dictionary maps a sequence number to one combined delegate. Every add accessor keys the new
 * handler by the engine's current sequence plus one, wrapped past getSeqMax. It then builds two
 * closures over that key and passes both to AddSequenceAction. One closure deletes the entry; the
 * other rebuilds the whole dictionary with every key moved up by one, and seqAddAction swaps in a
 * new dictionary instance rather than editing the shared field's old one.
 */
namespace LordaNia
{
	public partial class CGameClientProtocol : global::Network.BaseWWWProtocol
	{
		/// <summary>
		/// Subscribes a RecvGetTeamPowerR handler under a sequence number instead of a plain
		/// multicast field. The handler is stored only in mRecv_get_team_power_r_completed_once,
		/// keyed by that number.
		/// </summary>
		public event global::System.Action<RecvGetTeamPowerR> Recv_get_team_power_r_completed_once
		{
			add
			{
				// The key is fixed at the moment += runs: one past the engine's current sequence.
				// Subscriptions made before and after the engine's counter moves therefore land
				// under different keys.
				int seq = this.getEngine().getSeq() + 1;
				// Brings an overshooting key back into range. Example with getSeqMax of 100:
				// getSeq 99 gives 100, which is kept because 100 <= 100. getSeq 100 gives 101, and
				// 101 % 100 = 1.
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				// Dictionary.Add throws on an existing key, so a second subscriber for the same
				// sequence number must go through the else branch instead.
				if (!this.mRecv_get_team_power_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_team_power_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetTeamPowerR> action = this.mRecv_get_team_power_r_completed_once[seq];
					// Delegates are immutable, so += builds a new combined delegate that runs the
					// handlers already stored and then value. That result must be written back
					// under the key, or value would be lost.
					action += value;
					this.mRecv_get_team_power_r_completed_once[seq] = action;
				}
				// Deletes the key that this subscription captured. Every handler combined under it
				// goes with it, not just value.
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_team_power_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_team_power_r_completed_once.Remove(seq);
					}
				};
				// Moves every entry in the dictionary up by one key, including entries added by
				// other subscriptions. Example: keys {5, 6} become {6, 7}.
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetTeamPowerR>> dictionary = this.mRecv_get_team_power_r_completed_once;
					// A fresh dictionary is filled instead of editing in place, for two reasons. A
					// Dictionary changed during enumeration throws, and an in-place shift would
					// collide: moving 5 to 6 meets the existing key 6. Code holding the old
					// instance keeps seeing the old keys.
					this.mRecv_get_team_power_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetTeamPowerR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetTeamPowerR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetTeamPowerR>> x)
					{
						// Source keys are distinct and all move by the same amount, so this Add
						// never meets a duplicate. Unlike the subscription path, the shifted key
						// is not reduced modulo getSeqMax: with getSeqMax 100, key 100 becomes
						// 101.
						this.mRecv_get_team_power_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				// The key and both closures go to AddSequenceAction together, and that method
				// decides when, or whether, each closure runs. Nothing else in this accessor
				// removes the entry again.
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			// The body is empty, so -= on this event leaves the dictionary unchanged. In this
			// file, entries leave only through seqRemoveAction or the rebuild in seqAddAction.
			remove
			{
			}
		}
		/// <summary>
		/// Same sequence-keyed scheme, storing RecvUpdatePlayerDataR handlers in
		/// mRecv_update_player_data_r_completed_once. Each of the fifteen accessors touches only
		/// its own dictionary, so equal keys in different message types never interfere.
		/// </summary>
		public event global::System.Action<RecvUpdatePlayerDataR> Recv_update_player_data_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				// Example with getSeqMax of 50: getSeq 50 gives 51, which becomes 51 % 50 = 1.
				// getSeq 10 gives 11, which is left unchanged.
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_update_player_data_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_update_player_data_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvUpdatePlayerDataR> action = this.mRecv_update_player_data_r_completed_once[seq];
					// Two subscriptions made while getSeq stays at 10 both land on key 11. They
					// are merged here into one delegate that runs the earlier handler first.
					action += value;
					this.mRecv_update_player_data_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_update_player_data_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_update_player_data_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					// The old instance is only read from here on; after the swap the field refers
					// to the shifted copy.
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvUpdatePlayerDataR>> dictionary = this.mRecv_update_player_data_r_completed_once;
					this.mRecv_update_player_data_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvUpdatePlayerDataR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvUpdatePlayerDataR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvUpdatePlayerDataR>> x)
					{
						this.mRecv_update_player_data_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Season-record notify handlers, keyed the same way. A key present here may also exist in
		/// the RecvGetSeasonRecordR dictionary, and the two entries have no effect on each other.
		/// </summary>
		public event global::System.Action<RecvGetSeasonRecordNotify> Recv_get_season_record_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_season_record_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_season_record_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetSeasonRecordNotify> action = this.mRecv_get_season_record_notify_completed_once[seq];
					action += value;
					this.mRecv_get_season_record_notify_completed_once[seq] = action;
				}
				// Uses the seq captured when this subscription ran, not whatever getSeq returns at
				// the time the closure executes.
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_season_record_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_season_record_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonRecordNotify>> dictionary = this.mRecv_get_season_record_notify_completed_once;
					// Replacing the field makes the rebuilt map visible to every later read of
					// mRecv_get_season_record_notify_completed_once. A reference obtained before
					// the swap still points at the unshifted entries.
					this.mRecv_get_season_record_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonRecordNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonRecordNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonRecordNotify>> x)
					{
						this.mRecv_get_season_record_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Handlers for RecvGetSeasonRecordR. The add logic is identical to the notify variant
		/// above; only the payload type and the dictionary differ.
		/// </summary>
		public event global::System.Action<RecvGetSeasonRecordR> Recv_get_season_record_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_season_record_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_season_record_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetSeasonRecordR> action = this.mRecv_get_season_record_r_completed_once[seq];
					// If key 11 already held handler A, the stored delegate becomes A followed by
					// value. seqRemoveAction for key 11 later drops both together.
					action += value;
					this.mRecv_get_season_record_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_season_record_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_season_record_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonRecordR>> dictionary = this.mRecv_get_season_record_r_completed_once;
					this.mRecv_get_season_record_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonRecordR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonRecordR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonRecordR>> x)
					{
						this.mRecv_get_season_record_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Match-schedule notify handlers, stored per sequence number in
		/// mRecv_new_get_match_schedule_notify_completed_once.
		/// </summary>
		public event global::System.Action<RecvNewGetMatchScheduleNotify> Recv_new_get_match_schedule_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				// The ternary leaves any key up to and including getSeqMax as it is; only a larger
				// key is reduced by the modulo.
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_new_get_match_schedule_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_new_get_match_schedule_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvNewGetMatchScheduleNotify> action = this.mRecv_new_get_match_schedule_notify_completed_once[seq];
					action += value;
					this.mRecv_new_get_match_schedule_notify_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_new_get_match_schedule_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_new_get_match_schedule_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchScheduleNotify>> dictionary = this.mRecv_new_get_match_schedule_notify_completed_once;
					this.mRecv_new_get_match_schedule_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchScheduleNotify>>();
					// Iterates the old dictionary and writes into the new one, so the loop never
					// modifies the collection it is walking.
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchScheduleNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchScheduleNotify>> x)
					{
						this.mRecv_new_get_match_schedule_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Draft-point notify handlers, using the same per-sequence key, merge and closure pair as
		/// every other event here.
		/// </summary>
		public event global::System.Action<RecvNewGetMatchDraftPointNotify> Recv_new_get_match_draft_point_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_new_get_match_draft_point_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_new_get_match_draft_point_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvNewGetMatchDraftPointNotify> action = this.mRecv_new_get_match_draft_point_notify_completed_once[seq];
					action += value;
					this.mRecv_new_get_match_draft_point_notify_completed_once[seq] = action;
				}
				// If AddSequenceAction never invokes this closure, the handler stays keyed under
				// seq until the shift closure moves it.
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_new_get_match_draft_point_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_new_get_match_draft_point_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchDraftPointNotify>> dictionary = this.mRecv_new_get_match_draft_point_notify_completed_once;
					this.mRecv_new_get_match_draft_point_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchDraftPointNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchDraftPointNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchDraftPointNotify>> x)
					{
						this.mRecv_new_get_match_draft_point_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// RecvNewGetMatchScheduleR handlers. Calling += twice before the engine's sequence
		/// advances stores both handlers under one key.
		/// </summary>
		public event global::System.Action<RecvNewGetMatchScheduleR> Recv_new_get_match_schedule_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_new_get_match_schedule_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_new_get_match_schedule_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvNewGetMatchScheduleR> action = this.mRecv_new_get_match_schedule_r_completed_once[seq];
					action += value;
					this.mRecv_new_get_match_schedule_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_new_get_match_schedule_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_new_get_match_schedule_r_completed_once.Remove(seq);
					}
				};
				// Shifting everything by one keeps relative gaps. Keys 3 and 7 become 4 and 8,
				// still four apart.
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchScheduleR>> dictionary = this.mRecv_new_get_match_schedule_r_completed_once;
					this.mRecv_new_get_match_schedule_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvNewGetMatchScheduleR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchScheduleR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvNewGetMatchScheduleR>> x)
					{
						this.mRecv_new_get_match_schedule_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Season-delimiter notify handlers, kept in
		/// mRecv_get_season_delimiter_notify_completed_once under the next sequence number.
		/// </summary>
		public event global::System.Action<RecvGetSeasonDelimiterNotify> Recv_get_season_delimiter_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_season_delimiter_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_season_delimiter_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetSeasonDelimiterNotify> action = this.mRecv_get_season_delimiter_notify_completed_once[seq];
					// Writing the combined delegate back replaces the earlier one at the same key.
					// The count of entries stays the same while the handler list grows.
					action += value;
					this.mRecv_get_season_delimiter_notify_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_season_delimiter_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_season_delimiter_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonDelimiterNotify>> dictionary = this.mRecv_get_season_delimiter_notify_completed_once;
					this.mRecv_get_season_delimiter_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonDelimiterNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonDelimiterNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonDelimiterNotify>> x)
					{
						this.mRecv_get_season_delimiter_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// RecvGetSeasonDelimiterR handlers. If the dictionary is empty, the first subscription
		/// takes the Add path.
		/// </summary>
		public event global::System.Action<RecvGetSeasonDelimiterR> Recv_get_season_delimiter_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_season_delimiter_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_season_delimiter_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetSeasonDelimiterR> action = this.mRecv_get_season_delimiter_r_completed_once[seq];
					action += value;
					this.mRecv_get_season_delimiter_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_season_delimiter_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_season_delimiter_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					// An empty dictionary yields an empty replacement; the swap still happens, and
					// the field then refers to a new empty instance.
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonDelimiterR>> dictionary = this.mRecv_get_season_delimiter_r_completed_once;
					this.mRecv_get_season_delimiter_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetSeasonDelimiterR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonDelimiterR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetSeasonDelimiterR>> x)
					{
						this.mRecv_get_season_delimiter_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Round-delimiter notify handlers, stored with the same sequence-number keys and closures.
		/// </summary>
		public event global::System.Action<RecvGetRoundDelimiterNotify> Recv_get_round_delimiter_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_round_delimiter_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_round_delimiter_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetRoundDelimiterNotify> action = this.mRecv_get_round_delimiter_notify_completed_once[seq];
					action += value;
					this.mRecv_get_round_delimiter_notify_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_round_delimiter_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_round_delimiter_notify_completed_once.Remove(seq);
					}
				};
				// Every invocation shifts the whole map once more. Two calls move key 5 to 7,
				// because each call adds one.
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetRoundDelimiterNotify>> dictionary = this.mRecv_get_round_delimiter_notify_completed_once;
					this.mRecv_get_round_delimiter_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetRoundDelimiterNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetRoundDelimiterNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetRoundDelimiterNotify>> x)
					{
						this.mRecv_get_round_delimiter_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// RecvGetRoundDelimiterR handlers in mRecv_get_round_delimiter_r_completed_once.
		/// </summary>
		public event global::System.Action<RecvGetRoundDelimiterR> Recv_get_round_delimiter_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_round_delimiter_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_round_delimiter_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetRoundDelimiterR> action = this.mRecv_get_round_delimiter_r_completed_once[seq];
					action += value;
					this.mRecv_get_round_delimiter_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					// The ContainsKey guard means that running this closure a second time, or
					// after the key has already gone, leaves the dictionary unchanged.
					if (this.mRecv_get_round_delimiter_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_round_delimiter_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetRoundDelimiterR>> dictionary = this.mRecv_get_round_delimiter_r_completed_once;
					this.mRecv_get_round_delimiter_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetRoundDelimiterR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetRoundDelimiterR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetRoundDelimiterR>> x)
					{
						this.mRecv_get_round_delimiter_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Opponent-result notify handlers, keyed by the sequence number one past the engine's
		/// current one.
		/// </summary>
		public event global::System.Action<RecvGetOpponentResultNotify> Recv_get_opponent_result_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_opponent_result_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_opponent_result_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetOpponentResultNotify> action = this.mRecv_get_opponent_result_notify_completed_once[seq];
					action += value;
					this.mRecv_get_opponent_result_notify_completed_once[seq] = action;
				}
				// Reads the field when it runs, so after a shift it looks for the original seq in
				// the rebuilt dictionary.
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_opponent_result_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_opponent_result_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetOpponentResultNotify>> dictionary = this.mRecv_get_opponent_result_notify_completed_once;
					this.mRecv_get_opponent_result_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetOpponentResultNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetOpponentResultNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetOpponentResultNotify>> x)
					{
						this.mRecv_get_opponent_result_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// RecvGetOpponentResultR handlers, registered through the same add path as the others.
		/// </summary>
		public event global::System.Action<RecvGetOpponentResultR> Recv_get_opponent_result_r_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_opponent_result_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_opponent_result_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetOpponentResultR> action = this.mRecv_get_opponent_result_r_completed_once[seq];
					action += value;
					this.mRecv_get_opponent_result_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_opponent_result_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_opponent_result_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetOpponentResultR>> dictionary = this.mRecv_get_opponent_result_r_completed_once;
					this.mRecv_get_opponent_result_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetOpponentResultR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetOpponentResultR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetOpponentResultR>> x)
					{
						this.mRecv_get_opponent_result_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				// Each subscription passes its own pair of closures. Ten subscriptions under one
				// key therefore hand ten pairs to AddSequenceAction, all sharing that key.
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// Monthly-evaluation notify handlers, stored in
		/// mRecv_get_monthly_evaluation_notify_completed_once.
		/// </summary>
		public event global::System.Action<RecvGetMonthlyEvaluationNotify> Recv_get_monthly_evaluation_notify_completed_once
		{
			add
			{
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_monthly_evaluation_notify_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_monthly_evaluation_notify_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetMonthlyEvaluationNotify> action = this.mRecv_get_monthly_evaluation_notify_completed_once[seq];
					action += value;
					this.mRecv_get_monthly_evaluation_notify_completed_once[seq] = action;
				}
				// Removing the key does not invoke any stored handler; the delegate is simply
				// discarded.
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_monthly_evaluation_notify_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_monthly_evaluation_notify_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetMonthlyEvaluationNotify>> dictionary = this.mRecv_get_monthly_evaluation_notify_completed_once;
					this.mRecv_get_monthly_evaluation_notify_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetMonthlyEvaluationNotify>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetMonthlyEvaluationNotify>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetMonthlyEvaluationNotify>> x)
					{
						this.mRecv_get_monthly_evaluation_notify_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			remove
			{
			}
		}
		/// <summary>
		/// RecvGetMonthlyEvaluationR handlers, the last of the fifteen sequence-keyed events, with
		/// the same add logic as the others.
		/// </summary>
		public event global::System.Action<RecvGetMonthlyEvaluationR> Recv_get_monthly_evaluation_r_completed_once
		{
			add
			{
				// getEngine is called separately for getSeq and for getSeqMax each time. The key
				// depends on both values at the moment of subscription.
				int seq = this.getEngine().getSeq() + 1;
				seq = ((seq <= this.getEngine().getSeqMax()) ? seq : (seq % this.getEngine().getSeqMax()));
				if (!this.mRecv_get_monthly_evaluation_r_completed_once.ContainsKey(seq))
				{
					this.mRecv_get_monthly_evaluation_r_completed_once.Add(seq, value);
				}
				else
				{
					global::System.Action<RecvGetMonthlyEvaluationR> action = this.mRecv_get_monthly_evaluation_r_completed_once[seq];
					action += value;
					this.mRecv_get_monthly_evaluation_r_completed_once[seq] = action;
				}
				global::System.Action seqRemoveAction = delegate
				{
					if (this.mRecv_get_monthly_evaluation_r_completed_once.ContainsKey(seq))
					{
						this.mRecv_get_monthly_evaluation_r_completed_once.Remove(seq);
					}
				};
				global::System.Action seqAddAction = delegate
				{
					global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetMonthlyEvaluationR>> dictionary = this.mRecv_get_monthly_evaluation_r_completed_once;
					this.mRecv_get_monthly_evaluation_r_completed_once = new global::System.Collections.Generic.Dictionary<int, global::System.Action<RecvGetMonthlyEvaluationR>>();
					global::SydeRel.IEnumerableExtensions.ForEach<global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetMonthlyEvaluationR>>>(dictionary, delegate(global::System.Collections.Generic.KeyValuePair<int, global::System.Action<RecvGetMonthlyEvaluationR>> x)
					{
						this.mRecv_get_monthly_evaluation_r_completed_once.Add(x.Key + 1, x.Value);
					});
				};
				this.AddSequenceAction(seq, seqRemoveAction, seqAddAction);
			}
			// Like every event in this file, the remove accessor is empty, so unsubscribing has no
			// effect on mRecv_get_monthly_evaluation_r_completed_once.
			remove
			{
			}
		}
	}
}
