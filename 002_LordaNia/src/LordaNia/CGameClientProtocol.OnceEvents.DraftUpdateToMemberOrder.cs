/*
 * Registers one-shot callbacks for sixteen kinds of received messages. Each kind has its own
 * dictionary, keyed by the sequence number the engine is expected to use next. Every add accessor
 * works that number out from getEngine().getSeq() and getSeqMax(), and merges the new handler into
 * any delegate already waiting on that number. It then passes the number and two closures to
 * AddSequenceAction: one deletes the entry, the other rebuilds the whole dictionary with every key
 * raised by one. The remove accessors are empty, so in this code only those closures take handlers
 * out. A subscription made after the sequence has moved on is bound to a later number.
 */
using System;
using System.Collections.Generic;
using Network;
using SydeRel;
using LitJson;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// A handler attached with += is not kept as a standing listener. It is filed under the
		/// next sequence number in mRecv_is_exist_draft_update_notify_completed_once.
		/// </summary>
		public event Action<RecvIsExistDraftUpdateNotify> Recv_is_exist_draft_update_notify_completed_once
		{
			add
			{
				// Uses the number after the current one, so the handler waits for the next
				// sequence value rather than the one already in use.
				int next = getEngine().getSeq() + 1;
				// Wraps only when strictly above the maximum. With getSeqMax() of 100, a current
				// 42 gives 43 and a current 99 gives 100, which stays because 100 is not greater
				// than 100. A current 100 gives 101, and 101 % 100 is 1.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				// The first subscriber for this number creates the entry.
				if( !mRecv_is_exist_draft_update_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_is_exist_draft_update_notify_completed_once.Add(seq, (value));
				}
				else
				{
					// A second subscription for the same number, made before the sequence moves,
					// shares this key with the first.
					Action<RecvIsExistDraftUpdateNotify> handler = mRecv_is_exist_draft_update_notify_completed_once[seq];
					// Delegate += builds a new delegate instead of changing the stored one. The
					// result has to be written back on the next line, or the added handler would
					// be lost.
					handler += value;
					mRecv_is_exist_draft_update_notify_completed_once[seq] = handler;
				}

				// Captures seq, a local of this add call, so it removes exactly the key computed
				// above. This drops every handler combined under that key, not just this one. The
				// ContainsKey check makes a repeated call, or a call after the key is gone, do
				// nothing.
				Action cancel = () =>
				{
					if( mRecv_is_exist_draft_update_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_is_exist_draft_update_notify_completed_once.Remove(seq);
					}
				};
				// Moves every key in the dictionary up by one, not only the key of this
				// subscription.
				Action shift = () =>
				{
					// Keeps the old dictionary while the field is replaced. Dictionary keys can't
					// be changed in place, and adding to the dictionary being enumerated would
					// throw.
					Dictionary<int, Action<RecvIsExistDraftUpdateNotify>> mCopy = mRecv_is_exist_draft_update_notify_completed_once;
					mRecv_is_exist_draft_update_notify_completed_once = new Dictionary<int, Action<RecvIsExistDraftUpdateNotify>>();
					// Every key moves by the same amount, so no two land on the same slot. For
					// example, keys {5, 6} become {6, 7} and Add never sees a duplicate.
					mCopy.ForEach((pair) =>
					{
						mRecv_is_exist_draft_update_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				// The closures are only built here. Whether and when they run is up to
				// AddSequenceAction, which receives the same seq they captured.
				AddSequenceAction(seq, cancel, shift);
			}
			// Using -= on this event compiles but leaves the dictionary untouched.
			remove
			{}
		}

		/// <summary>
		/// Same scheme for RecvIsExistDraftUpdateR, with its own dictionary. A handler here and one
		/// on the notify event above, for the same number, are stored apart and cancelled apart.
		/// </summary>
		public event Action<RecvIsExistDraftUpdateR> Recv_is_exist_draft_update_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				// If getSeq() could return a value far above the limit, the modulo still folds it
				// back. With a maximum of 10 and a current 25, next is 26 and the key becomes 6.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_is_exist_draft_update_r_completed_once.ContainsKey(seq) )
				{
					mRecv_is_exist_draft_update_r_completed_once.Add(seq, (value));
				}
				else
				{
					// Read, combine, write back: the same three steps as the event above, needed
					// because the stored delegate is immutable.
					Action<RecvIsExistDraftUpdateR> handler = mRecv_is_exist_draft_update_r_completed_once[seq];
					handler += value;
					mRecv_is_exist_draft_update_r_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_is_exist_draft_update_r_completed_once.ContainsKey(seq) )
					{
						mRecv_is_exist_draft_update_r_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					// Holds the replaced dictionary so its pairs can be copied across with raised
					// keys.
					Dictionary<int, Action<RecvIsExistDraftUpdateR>> mCopy = mRecv_is_exist_draft_update_r_completed_once;
					mRecv_is_exist_draft_update_r_completed_once = new Dictionary<int, Action<RecvIsExistDraftUpdateR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_is_exist_draft_update_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// Waits on the next sequence number for a RecvNewAllMemberDataNotify, stored in
		/// mRecv_new_all_member_data_notify_completed_once.
		/// </summary>
		public event Action<RecvNewAllMemberDataNotify> Recv_new_all_member_data_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				// A current sequence equal to the maximum wraps to 1, never 0, because of the +1
				// before the modulo.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_new_all_member_data_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_new_all_member_data_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvNewAllMemberDataNotify> handler = mRecv_new_all_member_data_notify_completed_once[seq];
					handler += value;
					mRecv_new_all_member_data_notify_completed_once[seq] = handler;
				}

				// Removing by key discards the combined delegate for that number in one step.
				Action cancel = () =>
				{
					if( mRecv_new_all_member_data_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_new_all_member_data_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvNewAllMemberDataNotify>> mCopy = mRecv_new_all_member_data_notify_completed_once;
					mRecv_new_all_member_data_notify_completed_once = new Dictionary<int, Action<RecvNewAllMemberDataNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_new_all_member_data_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvNewMemberDataNotify. Several subscribers added before the
		/// sequence changes end up under one key.
		/// </summary>
		public event Action<RecvNewMemberDataNotify> Recv_new_member_data_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_new_member_data_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_new_member_data_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvNewMemberDataNotify> handler = mRecv_new_member_data_notify_completed_once[seq];
					handler += value;
					mRecv_new_member_data_notify_completed_once[seq] = handler;
				}

				// A no-op if shift has already moved the entry away from this key, since the
				// lookup uses the captured seq.
				Action cancel = () =>
				{
					if( mRecv_new_member_data_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_new_member_data_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvNewMemberDataNotify>> mCopy = mRecv_new_member_data_notify_completed_once;
					mRecv_new_member_data_notify_completed_once = new Dictionary<int, Action<RecvNewMemberDataNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_new_member_data_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvNewMemberDataListNotify, keyed like the events above.
		/// </summary>
		public event Action<RecvNewMemberDataListNotify> Recv_new_member_data_list_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_new_member_data_list_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_new_member_data_list_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvNewMemberDataListNotify> handler = mRecv_new_member_data_list_notify_completed_once[seq];
					handler += value;
					mRecv_new_member_data_list_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_new_member_data_list_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_new_member_data_list_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					// An empty dictionary copies to an empty one, so shift on no entries only
					// swaps in a fresh instance.
					Dictionary<int, Action<RecvNewMemberDataListNotify>> mCopy = mRecv_new_member_data_list_notify_completed_once;
					mRecv_new_member_data_list_notify_completed_once = new Dictionary<int, Action<RecvNewMemberDataListNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_new_member_data_list_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvOrderInfoNotify, filed under the upcoming sequence number.
		/// </summary>
		public event Action<RecvOrderInfoNotify> Recv_order_info_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				// With a maximum of 50 and a current 50, next is 51 and the key is 1. With a
				// current 49, the key is 50.
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_order_info_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_order_info_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvOrderInfoNotify> handler = mRecv_order_info_notify_completed_once[seq];
					handler += value;
					mRecv_order_info_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_order_info_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_order_info_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					// The old instance is no longer reachable through the field once the next line
					// runs, so this local is the only way to read its pairs.
					Dictionary<int, Action<RecvOrderInfoNotify>> mCopy = mRecv_order_info_notify_completed_once;
					mRecv_order_info_notify_completed_once = new Dictionary<int, Action<RecvOrderInfoNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_order_info_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvMemberRecordNotify, with its own backing dictionary.
		/// </summary>
		public event Action<RecvMemberRecordNotify> Recv_member_record_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_member_record_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_member_record_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvMemberRecordNotify> handler = mRecv_member_record_notify_completed_once[seq];
					handler += value;
					mRecv_member_record_notify_completed_once[seq] = handler;
				}

				// Scoped to this event's dictionary only. Entries for the same number on other
				// events are untouched.
				Action cancel = () =>
				{
					if( mRecv_member_record_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_member_record_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvMemberRecordNotify>> mCopy = mRecv_member_record_notify_completed_once;
					mRecv_member_record_notify_completed_once = new Dictionary<int, Action<RecvMemberRecordNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_member_record_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvMemberRewardNotify.
		/// </summary>
		public event Action<RecvMemberRewardNotify> Recv_member_reward_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_member_reward_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_member_reward_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvMemberRewardNotify> handler = mRecv_member_reward_notify_completed_once[seq];
					handler += value;
					mRecv_member_reward_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_member_reward_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_member_reward_notify_completed_once.Remove(seq);
					}
				};
				// Applies to every pending key, so one shift call affects subscriptions made by
				// earlier add calls too.
				Action shift = () =>
				{
					Dictionary<int, Action<RecvMemberRewardNotify>> mCopy = mRecv_member_reward_notify_completed_once;
					mRecv_member_reward_notify_completed_once = new Dictionary<int, Action<RecvMemberRewardNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_member_reward_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvOneMemberRecordNotify. It is separate from the
		/// RecvMemberRecordNotify event and its dictionary.
		/// </summary>
		public event Action<RecvOneMemberRecordNotify> Recv_one_member_record_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_one_member_record_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_one_member_record_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvOneMemberRecordNotify> handler = mRecv_one_member_record_notify_completed_once[seq];
					handler += value;
					mRecv_one_member_record_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_one_member_record_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_one_member_record_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvOneMemberRecordNotify>> mCopy = mRecv_one_member_record_notify_completed_once;
					mRecv_one_member_record_notify_completed_once = new Dictionary<int, Action<RecvOneMemberRecordNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_one_member_record_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				// Each add call registers its own cancel and shift pair, even when it joined an
				// existing key above.
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvNewGetAllMemberDataR, keyed by the next sequence number.
		/// </summary>
		public event Action<RecvNewGetAllMemberDataR> Recv_new_get_all_member_data_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_new_get_all_member_data_r_completed_once.ContainsKey(seq) )
				{
					mRecv_new_get_all_member_data_r_completed_once.Add(seq, (value));
				}
				else
				{
					// Combining keeps earlier handlers for this number. Assigning value directly
					// would replace them.
					Action<RecvNewGetAllMemberDataR> handler = mRecv_new_get_all_member_data_r_completed_once[seq];
					handler += value;
					mRecv_new_get_all_member_data_r_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_new_get_all_member_data_r_completed_once.ContainsKey(seq) )
					{
						mRecv_new_get_all_member_data_r_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvNewGetAllMemberDataR>> mCopy = mRecv_new_get_all_member_data_r_completed_once;
					mRecv_new_get_all_member_data_r_completed_once = new Dictionary<int, Action<RecvNewGetAllMemberDataR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_new_get_all_member_data_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvDeleteMemberNotify.
		/// </summary>
		public event Action<RecvDeleteMemberNotify> Recv_delete_member_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_delete_member_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_delete_member_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvDeleteMemberNotify> handler = mRecv_delete_member_notify_completed_once[seq];
					handler += value;
					mRecv_delete_member_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_delete_member_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_delete_member_notify_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					// The Add calls below go into the new instance assigned on the next line,
					// never into the one being walked.
					Dictionary<int, Action<RecvDeleteMemberNotify>> mCopy = mRecv_delete_member_notify_completed_once;
					mRecv_delete_member_notify_completed_once = new Dictionary<int, Action<RecvDeleteMemberNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_delete_member_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvNewSetOrderMemberDataR.
		/// </summary>
		public event Action<RecvNewSetOrderMemberDataR> Recv_new_set_order_member_data_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_new_set_order_member_data_r_completed_once.ContainsKey(seq) )
				{
					mRecv_new_set_order_member_data_r_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvNewSetOrderMemberDataR> handler = mRecv_new_set_order_member_data_r_completed_once[seq];
					handler += value;
					mRecv_new_set_order_member_data_r_completed_once[seq] = handler;
				}

				// Captures seq by value per add call, so later subscriptions computing a different
				// number do not change what this closure removes.
				Action cancel = () =>
				{
					if( mRecv_new_set_order_member_data_r_completed_once.ContainsKey(seq) )
					{
						mRecv_new_set_order_member_data_r_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvNewSetOrderMemberDataR>> mCopy = mRecv_new_set_order_member_data_r_completed_once;
					mRecv_new_set_order_member_data_r_completed_once = new Dictionary<int, Action<RecvNewSetOrderMemberDataR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_new_set_order_member_data_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvSellMemberR, stored apart from the
		/// RecvSellMemberResultNotify event below.
		/// </summary>
		public event Action<RecvSellMemberR> Recv_sell_member_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				// Entries are keyed only by number, so the same handler added twice for one number
				// is combined twice and stays stored twice.
				if( !mRecv_sell_member_r_completed_once.ContainsKey(seq) )
				{
					mRecv_sell_member_r_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvSellMemberR> handler = mRecv_sell_member_r_completed_once[seq];
					handler += value;
					mRecv_sell_member_r_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_sell_member_r_completed_once.ContainsKey(seq) )
					{
						mRecv_sell_member_r_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvSellMemberR>> mCopy = mRecv_sell_member_r_completed_once;
					mRecv_sell_member_r_completed_once = new Dictionary<int, Action<RecvSellMemberR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_sell_member_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvSellMemberResultNotify.
		/// </summary>
		public event Action<RecvSellMemberResultNotify> Recv_sell_member_result_notify_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_sell_member_result_notify_completed_once.ContainsKey(seq) )
				{
					mRecv_sell_member_result_notify_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvSellMemberResultNotify> handler = mRecv_sell_member_result_notify_completed_once[seq];
					handler += value;
					mRecv_sell_member_result_notify_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_sell_member_result_notify_completed_once.ContainsKey(seq) )
					{
						mRecv_sell_member_result_notify_completed_once.Remove(seq);
					}
				};
				// Keys move from n to n+1 for every pending entry. For example, an entry waiting
				// on 7 is found under 8 afterwards.
				Action shift = () =>
				{
					Dictionary<int, Action<RecvSellMemberResultNotify>> mCopy = mRecv_sell_member_result_notify_completed_once;
					mRecv_sell_member_result_notify_completed_once = new Dictionary<int, Action<RecvSellMemberResultNotify>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_sell_member_result_notify_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvSetFavoriteMemberR, keyed by the upcoming sequence number.
		/// </summary>
		public event Action<RecvSetFavoriteMemberR> Recv_set_favorite_member_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_set_favorite_member_r_completed_once.ContainsKey(seq) )
				{
					mRecv_set_favorite_member_r_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvSetFavoriteMemberR> handler = mRecv_set_favorite_member_r_completed_once[seq];
					handler += value;
					mRecv_set_favorite_member_r_completed_once[seq] = handler;
				}

				// Safe to call when the dictionary is empty, because ContainsKey is checked before
				// Remove.
				Action cancel = () =>
				{
					if( mRecv_set_favorite_member_r_completed_once.ContainsKey(seq) )
					{
						mRecv_set_favorite_member_r_completed_once.Remove(seq);
					}
				};
				Action shift = () =>
				{
					Dictionary<int, Action<RecvSetFavoriteMemberR>> mCopy = mRecv_set_favorite_member_r_completed_once;
					mRecv_set_favorite_member_r_completed_once = new Dictionary<int, Action<RecvSetFavoriteMemberR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_set_favorite_member_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}

		/// <summary>
		/// One-shot registration for RecvSetOrderInfoR. Handlers leave this dictionary only through
		/// the closures handed to AddSequenceAction, since remove below is empty.
		/// </summary>
		public event Action<RecvSetOrderInfoR> Recv_set_order_info_r_completed_once
		{
			add
			{
				int next = getEngine().getSeq() + 1;
				int seq = next > getEngine().getSeqMax() ? next % getEngine().getSeqMax() : next;
				if( !mRecv_set_order_info_r_completed_once.ContainsKey(seq) )
				{
					mRecv_set_order_info_r_completed_once.Add(seq, (value));
				}
				else
				{
					Action<RecvSetOrderInfoR> handler = mRecv_set_order_info_r_completed_once[seq];
					handler += value;
					mRecv_set_order_info_r_completed_once[seq] = handler;
				}

				Action cancel = () =>
				{
					if( mRecv_set_order_info_r_completed_once.ContainsKey(seq) )
					{
						mRecv_set_order_info_r_completed_once.Remove(seq);
					}
				};
				// Rebuilds mRecv_set_order_info_r_completed_once with every key raised by one.
				// Only this event's dictionary is rebuilt; the other fifteen keep their keys.
				Action shift = () =>
				{
					Dictionary<int, Action<RecvSetOrderInfoR>> mCopy = mRecv_set_order_info_r_completed_once;
					mRecv_set_order_info_r_completed_once = new Dictionary<int, Action<RecvSetOrderInfoR>>();
					mCopy.ForEach((pair) =>
					{
						mRecv_set_order_info_r_completed_once.Add(pair.Key+1,pair.Value);
					});
				};
				AddSequenceAction(seq, cancel, shift);
			}
			remove
			{}
		}
	}

}
