/*
 * Registers one-shot completion callbacks for a set of server responses, each filed under the
 * sequence number that the engine's next request is expected to carry. Each event's add accessor
 * stores the handler in that response's own dictionary under that number. It also gives the
 * sequence table two closures: one that drops the number's handlers, and one that moves every key
 * in that dictionary up by one. The sequence table gathers these closures per number, so clearing
 * one number drops the handlers of every response type registered under it. Unsubscribing with -=
 * has no effect; handlers leave only through those remove closures.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using ICSharpCode;
using SydeRel;
using LordaNia;

namespace LordaNia {
public partial class CGameClientProtocol : Network.BaseWWWProtocol {

	/// <summary>
	/// One-shot handler for the RecvTest3R response, filed under the upcoming sequence number; the
	/// other events in this class repeat this exact pattern with their own dictionaries.
	/// </summary>
	public event Action<RecvTest3R> Recv_test_3_r_completed_once {
		add {
			// The handler belongs to the next request, so the number is the engine's current
			// sequence plus one.
			var s = getEngine().getSeq () + 1;
			// Wraps past the maximum: with getSeqMax() = 10, a current sequence of 9 gives s = 10,
			// which stays 10 because the test is strictly greater; a current sequence of 10 gives
			// s = 11, which becomes 11 % 10 = 1.
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			// A second subscription before the sequence advances lands on the same key, so
			// handlers for one number are combined rather than added twice, which would throw.
			if (!mRecv_test_3_r_completed_once.ContainsKey (seq)) {
				mRecv_test_3_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_3_r_completed_once [seq];
				// Multicast combine: both handlers run when the delegate stored under this number
				// is invoked.
				a += value;
				mRecv_test_3_r_completed_once [seq] = a;
			}
			// Captures seq so the sequence table can later drop every handler filed under this
			// number in one step.
			Action remove = () => {
				if (mRecv_test_3_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_3_r_completed_once.Remove (seq);
				}
			};
			// Moves every pending handler up by one sequence number, e.g. keys 3 and 4 become 4
			// and 5.
			Action increment = () => {
				var prevMap = mRecv_test_3_r_completed_once;
				// A fresh dictionary is filled while the old one is enumerated, so the map being
				// read is never modified during the loop. Adding in place with Key + 1 could also
				// collide with a neighbouring key that has not moved yet.
				mRecv_test_3_r_completed_once = new Dictionary<System.Int32, Action<RecvTest3R>>();
				prevMap.ForEach(c => {
					mRecv_test_3_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			// Links both closures to this number in the shared table, so the response's handlers
			// can be cleared or shifted together with those of other response types.
			AddSequenceAction(seq, remove, increment);
		}
		// Left empty, so -= does not detach a handler; it stays until the remove closure for its
		// number runs.
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestPlatinumCupR, keyed and registered exactly like the RecvTest3R
	/// event above.
	/// </summary>
	public event Action<RecvTestPlatinumCupR> Recv_test_platinum_cup_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			// Same wrap as above: the next sequence number, reduced modulo getSeqMax() only when
			// it exceeds the maximum.
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_platinum_cup_r_completed_once.ContainsKey (seq)) {
				mRecv_test_platinum_cup_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_platinum_cup_r_completed_once [seq];
				a += value;
				mRecv_test_platinum_cup_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_platinum_cup_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_platinum_cup_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_platinum_cup_r_completed_once;
				mRecv_test_platinum_cup_r_completed_once = new Dictionary<System.Int32, Action<RecvTestPlatinumCupR>>();
				prevMap.ForEach(c => {
					mRecv_test_platinum_cup_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestProtoSeasonR, using the same per-sequence registration as the
	/// events above.
	/// </summary>
	public event Action<RecvTestProtoSeasonR> Recv_test_proto_season_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_proto_season_r_completed_once.ContainsKey (seq)) {
				mRecv_test_proto_season_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_proto_season_r_completed_once [seq];
				a += value;
				mRecv_test_proto_season_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_proto_season_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_proto_season_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_proto_season_r_completed_once;
				mRecv_test_proto_season_r_completed_once = new Dictionary<System.Int32, Action<RecvTestProtoSeasonR>>();
				prevMap.ForEach(c => {
					mRecv_test_proto_season_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestBetaSeasonR, using the same per-sequence registration as the
	/// events above.
	/// </summary>
	public event Action<RecvTestBetaSeasonR> Recv_test_beta_season_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_beta_season_r_completed_once.ContainsKey (seq)) {
				mRecv_test_beta_season_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_beta_season_r_completed_once [seq];
				a += value;
				mRecv_test_beta_season_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_beta_season_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_beta_season_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_beta_season_r_completed_once;
				mRecv_test_beta_season_r_completed_once = new Dictionary<System.Int32, Action<RecvTestBetaSeasonR>>();
				prevMap.ForEach(c => {
					mRecv_test_beta_season_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestChangeMatchParamR, using the same per-sequence registration as
	/// the events above.
	/// </summary>
	public event Action<RecvTestChangeMatchParamR> Recv_test_change_match_param_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_change_match_param_r_completed_once.ContainsKey (seq)) {
				mRecv_test_change_match_param_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_change_match_param_r_completed_once [seq];
				a += value;
				mRecv_test_change_match_param_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_change_match_param_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_change_match_param_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_change_match_param_r_completed_once;
				mRecv_test_change_match_param_r_completed_once = new Dictionary<System.Int32, Action<RecvTestChangeMatchParamR>>();
				prevMap.ForEach(c => {
					mRecv_test_change_match_param_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestMatchSimulationR, using the same per-sequence registration as
	/// the events above.
	/// </summary>
	public event Action<RecvTestMatchSimulationR> Recv_test_match_simulation_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_match_simulation_r_completed_once.ContainsKey (seq)) {
				mRecv_test_match_simulation_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_match_simulation_r_completed_once [seq];
				a += value;
				mRecv_test_match_simulation_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_match_simulation_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_match_simulation_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_match_simulation_r_completed_once;
				mRecv_test_match_simulation_r_completed_once = new Dictionary<System.Int32, Action<RecvTestMatchSimulationR>>();
				prevMap.ForEach(c => {
					mRecv_test_match_simulation_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestSetServerTimeR, using the same per-sequence registration as the
	/// events above.
	/// </summary>
	public event Action<RecvTestSetServerTimeR> Recv_test_set_server_time_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_set_server_time_r_completed_once.ContainsKey (seq)) {
				mRecv_test_set_server_time_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_set_server_time_r_completed_once [seq];
				a += value;
				mRecv_test_set_server_time_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_set_server_time_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_set_server_time_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_set_server_time_r_completed_once;
				mRecv_test_set_server_time_r_completed_once = new Dictionary<System.Int32, Action<RecvTestSetServerTimeR>>();
				prevMap.ForEach(c => {
					mRecv_test_set_server_time_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvTestDraftEntrySimulationR, using the same per-sequence registration
	/// as the events above.
	/// </summary>
	public event Action<RecvTestDraftEntrySimulationR> Recv_test_draft_entry_simulation_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_test_draft_entry_simulation_r_completed_once.ContainsKey (seq)) {
				mRecv_test_draft_entry_simulation_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_test_draft_entry_simulation_r_completed_once [seq];
				a += value;
				mRecv_test_draft_entry_simulation_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_test_draft_entry_simulation_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_test_draft_entry_simulation_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_test_draft_entry_simulation_r_completed_once;
				mRecv_test_draft_entry_simulation_r_completed_once = new Dictionary<System.Int32, Action<RecvTestDraftEntrySimulationR>>();
				prevMap.ForEach(c => {
					mRecv_test_draft_entry_simulation_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvPingR, using the same per-sequence registration as the events
	/// above.
	/// </summary>
	public event Action<RecvPingR> Recv_ping_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_ping_r_completed_once.ContainsKey (seq)) {
				mRecv_ping_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_ping_r_completed_once [seq];
				a += value;
				mRecv_ping_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_ping_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_ping_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_ping_r_completed_once;
				mRecv_ping_r_completed_once = new Dictionary<System.Int32, Action<RecvPingR>>();
				prevMap.ForEach(c => {
					mRecv_ping_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvGetMyPageInfoR, using the same per-sequence registration as the
	/// events above.
	/// </summary>
	public event Action<RecvGetMyPageInfoR> Recv_get_my_page_info_r_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_get_my_page_info_r_completed_once.ContainsKey (seq)) {
				mRecv_get_my_page_info_r_completed_once.Add (seq, value);
			} else {
				var a = mRecv_get_my_page_info_r_completed_once [seq];
				a += value;
				mRecv_get_my_page_info_r_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_get_my_page_info_r_completed_once.ContainsKey (seq)) {
					var b = mRecv_get_my_page_info_r_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_get_my_page_info_r_completed_once;
				mRecv_get_my_page_info_r_completed_once = new Dictionary<System.Int32, Action<RecvGetMyPageInfoR>>();
				prevMap.ForEach(c => {
					mRecv_get_my_page_info_r_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvCharaEventListNotify, using the same per-sequence registration as
	/// the events above.
	/// </summary>
	public event Action<RecvCharaEventListNotify> Recv_chara_event_list_notify_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_chara_event_list_notify_completed_once.ContainsKey (seq)) {
				mRecv_chara_event_list_notify_completed_once.Add (seq, value);
			} else {
				var a = mRecv_chara_event_list_notify_completed_once [seq];
				a += value;
				mRecv_chara_event_list_notify_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_chara_event_list_notify_completed_once.ContainsKey (seq)) {
					var b = mRecv_chara_event_list_notify_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_chara_event_list_notify_completed_once;
				mRecv_chara_event_list_notify_completed_once = new Dictionary<System.Int32, Action<RecvCharaEventListNotify>>();
				prevMap.ForEach(c => {
					mRecv_chara_event_list_notify_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}

	/// <summary>
	/// One-shot handler for RecvCharaEventNotify, using the same per-sequence registration as the
	/// events above.
	/// </summary>
	public event Action<RecvCharaEventNotify> Recv_chara_event_notify_completed_once {
		add {
			var s = getEngine().getSeq () + 1;
			var seq = s > getEngine().getSeqMax() ? s % getEngine().getSeqMax() : s;
			if (!mRecv_chara_event_notify_completed_once.ContainsKey (seq)) {
				mRecv_chara_event_notify_completed_once.Add (seq, value);
			} else {
				var a = mRecv_chara_event_notify_completed_once [seq];
				a += value;
				mRecv_chara_event_notify_completed_once [seq] = a;
			}
			Action remove = () => {
				if (mRecv_chara_event_notify_completed_once.ContainsKey (seq)) {
					var b = mRecv_chara_event_notify_completed_once.Remove (seq);
				}
			};
			Action increment = () => {
				var prevMap = mRecv_chara_event_notify_completed_once;
				mRecv_chara_event_notify_completed_once = new Dictionary<System.Int32, Action<RecvCharaEventNotify>>();
				prevMap.ForEach(c => {
					mRecv_chara_event_notify_completed_once.Add (c.Key + 1, c.Value);
				});
			};
			AddSequenceAction(seq, remove, increment);
		}
		remove {
		}
	}


	// seqの一致要求を行いたいAPIを登録する
	void AddSequenceAction(int seq, Action removeAct, Action incrementAct) {
		
		// A null remove action becomes a no-op, so the stored delegate exists and later +=
		// combines have something to start from.
		removeAct = removeAct ?? (() => { });

		// The first registration for a number creates its entry. Later ones, from other response
		// types or repeated subscriptions, are merged into that entry, so one number can hold
		// closures for several dictionaries.
		if (!mSequenceTable.ContainsKey (seq)) {
			
			mSequenceTable.Add (seq, new SequenceAction (removeAct, incrementAct));
			
		} else {
			
			// Reading the entry, combining into it and storing it back works whether
			// SequenceAction is a struct or a class.
			var a = mSequenceTable [seq];
			a.mRemoveAction += removeAct;
			a.mIncrementAction += incrementAct;
			mSequenceTable [seq] = a;
		}

	}

	/// <summary>
	/// Clears one sequence number: runs its combined remove closures, which delete that number's
	/// handlers from every response dictionary registered under it, then drops the table entry. An
	/// unknown number is ignored.
	/// </summary>
	void RemoveSequenceAction(int seq) {

		if (!mSequenceTable.ContainsKey (seq)) {
			return;
		}
		
		// The remove closures must run before the entry is deleted, because afterwards the table
		// no longer holds them.
		mSequenceTable [seq].ExecRemoveAction();
		mSequenceTable.Remove (seq);
	}

	/// <summary>
	/// Runs the remove closures of every number in the table, clearing all pending one-shot
	/// handlers across all response types.
	/// </summary>
	protected void RemoveSequenceActionAll() {
		
		mSequenceTable.ForEach (c => {
			c.Value.ExecRemoveAction();
		});
	}

	void IncrementSequenceAction() {
		
	}
}
}
