/*
 * Each event here stores its subscriber in a dictionary field of its own, keyed by the sequence
 * number one past the engine's current one, getSeq() plus one, wrapped so it does not exceed
 * getSeqMax(). Handlers added while that number is unchanged share one key and are merged into one
 * multicast delegate. Each add accessor then passes AddSequenceAction two callbacks over the same
 * field: one removes the entry at the computed key, the other rebuilds the dictionary with every
 * key moved forward by one. Both callbacks read the field when they run, so they act on whichever
 * dictionary is current then.
 */
using LitJson;
using Network;
using SydeRel;
using System;
using System.Collections.Generic;

namespace LordaNia
{

	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// Subscribers are kept in mRecv_get_round_bet_draft_point_notify_completed_once keyed by
		/// sequence number, not in a backing delegate field.
		/// </summary>
		public event Action<RecvGetRoundBetDraftPointNotify> Recv_get_round_bet_draft_point_notify_completed_once
		{
			add
			{
				// The key is fixed when the handler is added. A later change to getSeq() does not
				// move a stored handler; only the shift callback below moves keys.
				var seq = getEngine().getSeq() + 1;
				// Worked example with getSeqMax() 100: getSeq() 100 gives seq 101, and 101 % 100
				// gives key 1; getSeq() 99 gives seq 100, which is not greater than the maximum
				// and stays 100. If getSeqMax() returns zero, any positive seq takes the modulus
				// branch and throws DivideByZeroException.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				// The first handler for a key is stored as it is.
				if (!mRecv_get_round_bet_draft_point_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_round_bet_draft_point_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					// A second subscription before the sequence moves lands on the same key, and
					// the handlers are chained into one multicast delegate that runs them in
					// subscription order.
					var action = mRecv_get_round_bet_draft_point_notify_completed_once[validSeq];
					action += value;
					// Delegates are immutable, so += on the local builds a new delegate. Without
					// this write-back the dictionary would still hold only the earlier handler.
					mRecv_get_round_bet_draft_point_notify_completed_once[validSeq] = action;
				}
				// validSeq is captured by value, so this removes whatever sits at the original key
				// when it runs. It does not follow a handler that the shift callback has since
				// moved to the next key.
				Action clear = () =>
				{
					// The ContainsKey guard makes a repeated run, or a run after the entry is
					// gone, do nothing instead of failing.
					if (mRecv_get_round_bet_draft_point_notify_completed_once.ContainsKey(validSeq))
					{
						mRecv_get_round_bet_draft_point_notify_completed_once.Remove(validSeq);
                    }
				};
                // Each subscription registers its own pair of callbacks, so two handlers merged
                // under one key register two pairs for that key.
                AddSequenceAction(validSeq, clear, () =>
				{
					// The old dictionary is only read and the new one only written. Shifting in
					// place would fail: moving key 5 to 6 while 6 is still present makes Add
					// throw, and writing to a dictionary while enumerating it is not allowed.
					var currentDict = mRecv_get_round_bet_draft_point_notify_completed_once;
					mRecv_get_round_bet_draft_point_notify_completed_once = new Dictionary<int, Action<RecvGetRoundBetDraftPointNotify>>();
					// Each delegate is carried over unchanged under its new key. With getSeqMax()
					// 100, keys {99, 100} become {100, 1}.
					currentDict.ForEach((dict) =>
					{
						// The new key is the old key plus one. It passes through the same
						// getSeqMax() wrap used above.
						mRecv_get_round_bet_draft_point_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// Handlers for RecvNewGetRoundBetDraftPointR keep a dictionary of their own, so running
		/// this event's shift or removal callback leaves the other events' keys where they are.
		/// </summary>
		public event Action<RecvNewGetRoundBetDraftPointR> Recv_new_get_round_bet_draft_point_r_completed_once
		{
			add
			{
				// Read at add time, as in every accessor here, so two handlers added on either
				// side of a sequence change get keys one apart.
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_new_get_round_bet_draft_point_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_new_get_round_bet_draft_point_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_new_get_round_bet_draft_point_r_completed_once[validSeq];
					action += value;
					// Storing the combined delegate back is what keeps the earlier handler and the
					// new one both registered under this key.
					mRecv_new_get_round_bet_draft_point_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_new_get_round_bet_draft_point_r_completed_once.ContainsKey(validSeq))
					{
						mRecv_new_get_round_bet_draft_point_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					// Keeping a reference to the old dictionary lets the loop read every entry
					// after the field already points at the empty replacement.
					var currentDict = mRecv_new_get_round_bet_draft_point_r_completed_once;
					mRecv_new_get_round_bet_draft_point_r_completed_once = new Dictionary<int, Action<RecvNewGetRoundBetDraftPointR>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_new_get_round_bet_draft_point_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// Keyed storage for RecvDraftCharaLotteryDataNotify handlers, following the same add,
		/// merge and callback registration steps.
		/// </summary>
		public event Action<RecvDraftCharaLotteryDataNotify> Recv_draft_chara_lottery_data_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				// With getSeqMax() 10 and getSeq() 10, seq is 11 and the key becomes 1; with
				// getSeq() 9 the key is 10.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_draft_chara_lottery_data_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_draft_chara_lottery_data_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_draft_chara_lottery_data_notify_completed_once[validSeq];
					action += value;
					mRecv_draft_chara_lottery_data_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					// Looks the field up when it runs, so after a shift it checks the rebuilt
					// dictionary rather than the one that existed at subscription.
					if (mRecv_draft_chara_lottery_data_notify_completed_once.ContainsKey(validSeq))
					{
						mRecv_draft_chara_lottery_data_notify_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_draft_chara_lottery_data_notify_completed_once;
					mRecv_draft_chara_lottery_data_notify_completed_once = new Dictionary<int, Action<RecvDraftCharaLotteryDataNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_draft_chara_lottery_data_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvNewGetDraftResultR handlers are grouped by predicted sequence number in their own
		/// dictionary.
		/// </summary>
		public event Action<RecvNewGetDraftResultR> Recv_new_get_draft_result_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				// Only values above the maximum are reduced. One equal to the maximum is kept, so
				// the largest key in use is getSeqMax() itself.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_new_get_draft_result_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_new_get_draft_result_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_new_get_draft_result_r_completed_once[validSeq];
					action += value;
					mRecv_new_get_draft_result_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_new_get_draft_result_r_completed_once.ContainsKey(validSeq))
					{
						// Removing the key drops every handler merged under it at once, not just
						// the one this subscription added.
						mRecv_new_get_draft_result_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_new_get_draft_result_r_completed_once;
					// The new dictionary starts empty and receives each entry once, so its count
					// matches the old one unless two shifted keys coincide.
					mRecv_new_get_draft_result_r_completed_once = new Dictionary<int, Action<RecvNewGetDraftResultR>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_new_get_draft_result_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// Storage and callbacks for RecvGetPrevDraftResultR handlers, built the same way.
		/// </summary>
		public event Action<RecvGetPrevDraftResultR> Recv_get_prev_draft_result_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				// A missing key means no handler has yet been added for this sequence number in
				// the current dictionary.
				if (!mRecv_get_prev_draft_result_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_prev_draft_result_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_get_prev_draft_result_r_completed_once[validSeq];
					action += value;
					mRecv_get_prev_draft_result_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_get_prev_draft_result_r_completed_once.ContainsKey(validSeq))
					{
						// When the key is present, the whole multicast chain stored there is
						// discarded.
						mRecv_get_prev_draft_result_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_get_prev_draft_result_r_completed_once;
					mRecv_get_prev_draft_result_r_completed_once = new Dictionary<int, Action<RecvGetPrevDraftResultR>>();
					currentDict.ForEach((dict) =>
					{
						// A key equal to getSeqMax() wraps to 1 after the shift, the same value a
						// fresh subscription gets when getSeq() equals the maximum.
						mRecv_get_prev_draft_result_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvIsExistPrevDraftResultNotify handlers are tracked in a dictionary keyed by sequence
		/// number.
		/// </summary>
		public event Action<RecvIsExistPrevDraftResultNotify> Recv_is_exist_prev_draft_result_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				// getSeqMax() is called again for each comparison and modulus, so its value is
				// read at the moment of each call.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_is_exist_prev_draft_result_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_is_exist_prev_draft_result_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_is_exist_prev_draft_result_notify_completed_once[validSeq];
					action += value;
					mRecv_is_exist_prev_draft_result_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_is_exist_prev_draft_result_notify_completed_once.ContainsKey(validSeq))
					{
						mRecv_is_exist_prev_draft_result_notify_completed_once.Remove(validSeq);
                    }
				};
                // The shift callback for this key rebuilds the entire dictionary, not just this
                // subscription's entry.
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_is_exist_prev_draft_result_notify_completed_once;
					mRecv_is_exist_prev_draft_result_notify_completed_once = new Dictionary<int, Action<RecvIsExistPrevDraftResultNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_is_exist_prev_draft_result_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvNewGetDraftResultNotify handlers use their own keyed dictionary.
		/// </summary>
		public event Action<RecvNewGetDraftResultNotify> Recv_new_get_draft_result_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_new_get_draft_result_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_new_get_draft_result_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					// Reading the chain, appending and writing it back keeps both subscriptions
					// under one key.
					var action = mRecv_new_get_draft_result_notify_completed_once[validSeq];
					action += value;
					mRecv_new_get_draft_result_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_new_get_draft_result_notify_completed_once.ContainsKey(validSeq))
					{
						mRecv_new_get_draft_result_notify_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_new_get_draft_result_notify_completed_once;
					// Replacing the field means any code holding the old dictionary instance no
					// longer sees later additions.
					mRecv_new_get_draft_result_notify_completed_once = new Dictionary<int, Action<RecvNewGetDraftResultNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_new_get_draft_result_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

	    /// <summary>
	    /// Keyed storage for RecvDraftCharaUnlockListNotify handlers.
	    /// </summary>
	    public event Action<RecvDraftCharaUnlockListNotify> Recv_draft_chara_unlock_list_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				// For example, getSeqMax() 256 and getSeq() 256 give seq 257, which wraps to key
				// 1.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_draft_chara_unlock_list_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_draft_chara_unlock_list_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_draft_chara_unlock_list_notify_completed_once[validSeq];
					action += value;
					mRecv_draft_chara_unlock_list_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_draft_chara_unlock_list_notify_completed_once.ContainsKey(validSeq))
					{
						// Clears the entry at the captured key in the current dictionary.
						mRecv_draft_chara_unlock_list_notify_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_draft_chara_unlock_list_notify_completed_once;
					mRecv_draft_chara_unlock_list_notify_completed_once = new Dictionary<int, Action<RecvDraftCharaUnlockListNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_draft_chara_unlock_list_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvAddDraftListR handlers are stored per predicted sequence number.
		/// </summary>
		public event Action<RecvAddDraftListR> Recv_add_draft_list_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_add_draft_list_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_add_draft_list_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_add_draft_list_r_completed_once[validSeq];
					action += value;
					// Without this assignment the combined delegate would be lost and only the
					// first handler would stay stored.
					mRecv_add_draft_list_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_add_draft_list_r_completed_once.ContainsKey(validSeq))
					{
						mRecv_add_draft_list_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_add_draft_list_r_completed_once;
					mRecv_add_draft_list_r_completed_once = new Dictionary<int, Action<RecvAddDraftListR>>();
					currentDict.ForEach((dict) =>
					{
						// Every key moves forward by one under the wrap noted in the first
						// accessor; the delegates themselves are not changed.
						mRecv_add_draft_list_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

        /// <summary>
        /// RecvGetDraftUpdateNotify handlers are kept in a dictionary of their own, keyed the same
        /// way.
        /// </summary>
        public event Action<RecvGetDraftUpdateNotify> Recv_get_draft_update_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_get_draft_update_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_draft_update_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_get_draft_update_notify_completed_once[validSeq];
					action += value;
					mRecv_get_draft_update_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_get_draft_update_notify_completed_once.ContainsKey(validSeq))
					{
						mRecv_get_draft_update_notify_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_get_draft_update_notify_completed_once;
					// Swapping in a fresh dictionary before the loop lets Add fill it without
					// meeting keys that have not yet moved.
					mRecv_get_draft_update_notify_completed_once = new Dictionary<int, Action<RecvGetDraftUpdateNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_get_draft_update_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// Storage for RecvGetDraftUpdateListR handlers, keyed by the next sequence number.
		/// </summary>
		public event Action<RecvGetDraftUpdateListR> Recv_get_draft_update_list_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_get_draft_update_list_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_draft_update_list_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_get_draft_update_list_r_completed_once[validSeq];
					action += value;
					mRecv_get_draft_update_list_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_get_draft_update_list_r_completed_once.ContainsKey(validSeq))
					{
						// Removal is by key, so it takes out every handler chained there.
						mRecv_get_draft_update_list_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_get_draft_update_list_r_completed_once;
					mRecv_get_draft_update_list_r_completed_once = new Dictionary<int, Action<RecvGetDraftUpdateListR>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_get_draft_update_list_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvSetDraftUpdateSeenListR handlers are grouped by predicted sequence number.
		/// </summary>
		public event Action<RecvSetDraftUpdateSeenListR> Recv_set_draft_update_seen_list_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				// If getSeq() plus one does not exceed getSeqMax(), the key is seq unchanged.
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_set_draft_update_seen_list_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_set_draft_update_seen_list_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_set_draft_update_seen_list_r_completed_once[validSeq];
					action += value;
					mRecv_set_draft_update_seen_list_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_set_draft_update_seen_list_r_completed_once.ContainsKey(validSeq))
					{
						mRecv_set_draft_update_seen_list_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_set_draft_update_seen_list_r_completed_once;
					mRecv_set_draft_update_seen_list_r_completed_once = new Dictionary<int, Action<RecvSetDraftUpdateSeenListR>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_set_draft_update_seen_list_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

        /// <summary>
        /// Keyed storage for RecvSetDraftSeenListR handlers.
        /// </summary>
        public event Action<RecvSetDraftSeenListR> Recv_set_draft_seen_list_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_set_draft_seen_list_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_set_draft_seen_list_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_set_draft_seen_list_r_completed_once[validSeq];
					action += value;
					mRecv_set_draft_seen_list_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_set_draft_seen_list_r_completed_once.ContainsKey(validSeq))
					{
						mRecv_set_draft_seen_list_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_set_draft_seen_list_r_completed_once;
					// The old instance is still enumerated after the field points at the new one.
					mRecv_set_draft_seen_list_r_completed_once = new Dictionary<int, Action<RecvSetDraftSeenListR>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_set_draft_seen_list_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvGetDraftOwnDiscoverListNotify handlers have their own keyed dictionary and
		/// callbacks.
		/// </summary>
		public event Action<RecvGetDraftOwnDiscoverListNotify> Recv_get_draft_own_discover_list_notify_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_get_draft_own_discover_list_notify_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_draft_own_discover_list_notify_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_get_draft_own_discover_list_notify_completed_once[validSeq];
					action += value;
					mRecv_get_draft_own_discover_list_notify_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_get_draft_own_discover_list_notify_completed_once.ContainsKey(validSeq))
					{
						// Runs only when the key is present, so calling it on an empty dictionary
						// does nothing.
						mRecv_get_draft_own_discover_list_notify_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_get_draft_own_discover_list_notify_completed_once;
					mRecv_get_draft_own_discover_list_notify_completed_once = new Dictionary<int, Action<RecvGetDraftOwnDiscoverListNotify>>();
					currentDict.ForEach((dict) =>
					{
						mRecv_get_draft_own_discover_list_notify_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

		/// <summary>
		/// RecvGetDraftOwnDiscoverListR handlers use the same scheme as every other event here.
		/// </summary>
		public event Action<RecvGetDraftOwnDiscoverListR> Recv_get_draft_own_discover_list_r_completed_once
		{
			add
			{
				var seq = getEngine().getSeq() + 1;
				var validSeq = seq > getEngine().getSeqMax() ? seq % getEngine().getSeqMax() : seq;
				if (!mRecv_get_draft_own_discover_list_r_completed_once.ContainsKey(validSeq))
				{
					mRecv_get_draft_own_discover_list_r_completed_once.Add(validSeq, value);
				}
				else
				{
					var action = mRecv_get_draft_own_discover_list_r_completed_once[validSeq];
					action += value;
					mRecv_get_draft_own_discover_list_r_completed_once[validSeq] = action;
				}
				Action clear = () =>
				{
					if (mRecv_get_draft_own_discover_list_r_completed_once.ContainsKey(validSeq))
					{
						mRecv_get_draft_own_discover_list_r_completed_once.Remove(validSeq);
                    }
				};
                AddSequenceAction(validSeq, clear, () =>
				{
					var currentDict = mRecv_get_draft_own_discover_list_r_completed_once;
					mRecv_get_draft_own_discover_list_r_completed_once = new Dictionary<int, Action<RecvGetDraftOwnDiscoverListR>>();
					currentDict.ForEach((dict) =>
					{
						// The last shift callback, like the rest, moves each entry forward by one
						// while keeping its delegate.
						mRecv_get_draft_own_discover_list_r_completed_once.Add(dict.Key + 1 > getEngine().getSeqMax() ? (dict.Key + 1) % getEngine().getSeqMax() : dict.Key + 1, dict.Value);
					});
				});
			}
			remove
			{
			}
		}

	}
}
