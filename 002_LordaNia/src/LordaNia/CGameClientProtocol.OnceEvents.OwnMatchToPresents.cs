/*
 * Declares fifteen one-shot subscription events on CGameClientProtocol, each backed by its own
 * dictionary field that maps a request sequence number to a combined handler. Every add accessor
 * takes the engine's current sequence plus one, wraps it against getSeqMax(), and stores or merges
 * the handler under that key. It then passes AddSequenceAction two closures bound to that key: one
 * deletes the key's entry, and the other rebuilds the whole dictionary with every key raised by
 * one. Both closures read the field when they run, not when they were created, so they act on
 * whatever dictionary is current at that moment. The remove accessors are empty, so -= never
 * detaches a handler.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Security.Principal;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Core;
using SydeRel;
using Network;

namespace LordaNia {
	public partial class CGameClientProtocol : BaseWWWProtocol {

		/// <summary>
		/// The handler is filed under the sequence number the next request is expected to use. For
		/// example, getSeq() of 4 with getSeqMax() of 10 gives base_seq 5, which is not above 10,
		/// so seq is 5.
		/// </summary>
		public event Action<RecvIsValidPlayOwnMatchR> Recv_is_valid_play_own_match_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// The value wraps only when base_seq exceeds getSeqMax(), so a base_seq equal to the
			// max is kept as it is. With getSeq() 10 and a max of 10, base_seq 11 becomes 11 % 10
			// = 1, so the key lands at 1, not 0.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			// ContainsKey guards Add, which would throw ArgumentException on a duplicate key.
			if (!mRecv_is_valid_play_own_match_r_completed_once.ContainsKey (seq))
				mRecv_is_valid_play_own_match_r_completed_once.Add (seq, value);
			else {
				// A second subscriber for the same seq is merged into a multicast delegate. Both
				// then run, in subscription order, when the entry is invoked.
				Action<RecvIsValidPlayOwnMatchR> add_action;
				add_action = mRecv_is_valid_play_own_match_r_completed_once[seq];
				add_action += value;
				// The combined delegate must be written back because delegates are immutable: +=
				// built a new instance and left the stored one untouched.
				mRecv_is_valid_play_own_match_r_completed_once[seq] = add_action;
			}

			// seq is captured at subscription time, and this closure removes exactly that key. The
			// ContainsKey check means a call after the entry is already gone does nothing.
			Action clear_action	= () => {
				if (mRecv_is_valid_play_own_match_r_completed_once.ContainsKey(seq))
					mRecv_is_valid_play_own_match_r_completed_once.Remove(seq);
			};
			// Every pending entry is renumbered one step up, so keys 3 and 7 become 4 and 8.
			Action move_action	= () => {
				var next		= mRecv_is_valid_play_own_match_r_completed_once;
				// A fresh dictionary is assigned before copying, so nothing is added to the
				// collection being iterated. Each shifted key is unique because the originals
				// were.
				mRecv_is_valid_play_own_match_r_completed_once = new Dictionary<int, Action<RecvIsValidPlayOwnMatchR>>();
				next.ForEach(kp => {
					mRecv_is_valid_play_own_match_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			// Deciding when either closure runs is left to AddSequenceAction. This accessor only
			// hands over the key and the two actions.
			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		/// <summary>
		/// Handlers for RecvGetTeamMatchRecordNotify follow the same pattern in their own
		/// dictionary. They share seq numbering with every other event here because each one reads
		/// the same getEngine() counter.
		/// </summary>
		public event Action<RecvGetTeamMatchRecordNotify> Recv_get_team_match_record_notify_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// With a getSeqMax() of 100, a current seq of 99 gives key 100, while 100 wraps to key
			// 1.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_team_match_record_notify_completed_once.ContainsKey (seq))
				mRecv_get_team_match_record_notify_completed_once.Add (seq, value);
			else {
				Action<RecvGetTeamMatchRecordNotify> add_action;
				add_action = mRecv_get_team_match_record_notify_completed_once[seq];
				add_action += value;
				mRecv_get_team_match_record_notify_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_team_match_record_notify_completed_once.ContainsKey(seq))
					mRecv_get_team_match_record_notify_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_team_match_record_notify_completed_once;
				mRecv_get_team_match_record_notify_completed_once = new Dictionary<int, Action<RecvGetTeamMatchRecordNotify>>();
				next.ForEach(kp => {
					mRecv_get_team_match_record_notify_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			// Each subscription calls AddSequenceAction separately. Two subscribers on the same
			// seq therefore register two clear/move pairs for one merged entry.
			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		/// <summary>
		/// The remove accessor below means -= compiles but leaves the entry in place. Taking a
		/// handler out of mRecv_get_after_match_data_r_completed_once depends on the clear_action
		/// registered at the end.
		/// </summary>
		public event Action<RecvGetAfterMatchDataR> Recv_get_after_match_data_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_after_match_data_r_completed_once.ContainsKey (seq))
				mRecv_get_after_match_data_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetAfterMatchDataR> add_action;
				add_action = mRecv_get_after_match_data_r_completed_once[seq];
				add_action += value;
				mRecv_get_after_match_data_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_after_match_data_r_completed_once.ContainsKey(seq))
					mRecv_get_after_match_data_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_after_match_data_r_completed_once;
				mRecv_get_after_match_data_r_completed_once = new Dictionary<int, Action<RecvGetAfterMatchDataR>>();
				next.ForEach(kp => {
					mRecv_get_after_match_data_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetDigestDataNotify> Recv_get_digest_data_notify_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// Because every event reads the same counter, a digest-data handler and a pickup-data
			// handler added before the same request land on the same key in their separate
			// dictionaries.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_digest_data_notify_completed_once.ContainsKey (seq))
				mRecv_get_digest_data_notify_completed_once.Add (seq, value);
			else {
				Action<RecvGetDigestDataNotify> add_action;
				add_action = mRecv_get_digest_data_notify_completed_once[seq];
				add_action += value;
				mRecv_get_digest_data_notify_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_digest_data_notify_completed_once.ContainsKey(seq))
					mRecv_get_digest_data_notify_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_digest_data_notify_completed_once;
				mRecv_get_digest_data_notify_completed_once = new Dictionary<int, Action<RecvGetDigestDataNotify>>();
				next.ForEach(kp => {
					mRecv_get_digest_data_notify_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetPickupDataNotify> Recv_get_pickup_data_notify_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_pickup_data_notify_completed_once.ContainsKey (seq))
				mRecv_get_pickup_data_notify_completed_once.Add (seq, value);
			else {
				Action<RecvGetPickupDataNotify> add_action;
				add_action = mRecv_get_pickup_data_notify_completed_once[seq];
				add_action += value;
				mRecv_get_pickup_data_notify_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_pickup_data_notify_completed_once.ContainsKey(seq))
					mRecv_get_pickup_data_notify_completed_once.Remove(seq);
			};
			// Entries keep their relative spacing after a move, so keys 1, 2 and 5 become 2, 3 and
			// 6.
			Action move_action	= () => {
				var next		= mRecv_get_pickup_data_notify_completed_once;
				mRecv_get_pickup_data_notify_completed_once = new Dictionary<int, Action<RecvGetPickupDataNotify>>();
				next.ForEach(kp => {
					mRecv_get_pickup_data_notify_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetOneDigestR> Recv_get_one_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_one_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_one_digest_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetOneDigestR> add_action;
				add_action = mRecv_get_one_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_one_digest_r_completed_once[seq] = add_action;
			}

			// Only the key captured at subscription is removed, and other pending seqs in
			// mRecv_get_one_digest_r_completed_once stay where they are.
			Action clear_action	= () => {
				if (mRecv_get_one_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_one_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_one_digest_r_completed_once;
				mRecv_get_one_digest_r_completed_once = new Dictionary<int, Action<RecvGetOneDigestR>>();
				next.ForEach(kp => {
					mRecv_get_one_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetRoundDigestR> Recv_get_round_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_round_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_round_digest_r_completed_once.Add (seq, value);
			else {
				// Merging rather than replacing keeps earlier subscribers for the same seq.
				// Storing value alone would drop them.
				Action<RecvGetRoundDigestR> add_action;
				add_action = mRecv_get_round_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_round_digest_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_round_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_round_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_round_digest_r_completed_once;
				mRecv_get_round_digest_r_completed_once = new Dictionary<int, Action<RecvGetRoundDigestR>>();
				next.ForEach(kp => {
					mRecv_get_round_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetNotLoginDigestR> Recv_get_not_login_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// seq stays within 1..getSeqMax() as long as getSeq() is between 0 and getSeqMax(). A
			// getSeq() of 0 gives key 1, and getSeq() equal to the max wraps to 1.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_not_login_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_not_login_digest_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetNotLoginDigestR> add_action;
				add_action = mRecv_get_not_login_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_not_login_digest_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_not_login_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_not_login_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_not_login_digest_r_completed_once;
				mRecv_get_not_login_digest_r_completed_once = new Dictionary<int, Action<RecvGetNotLoginDigestR>>();
				next.ForEach(kp => {
					mRecv_get_not_login_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetCsOneDigestR> Recv_get_cs_one_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_cs_one_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_cs_one_digest_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetCsOneDigestR> add_action;
				add_action = mRecv_get_cs_one_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_cs_one_digest_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_cs_one_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_cs_one_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				// next keeps a reference to the old dictionary, so its entries can still be copied
				// after the field points at the new, empty one.
				var next		= mRecv_get_cs_one_digest_r_completed_once;
				mRecv_get_cs_one_digest_r_completed_once = new Dictionary<int, Action<RecvGetCsOneDigestR>>();
				next.ForEach(kp => {
					mRecv_get_cs_one_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetJsOneDigestR> Recv_get_js_one_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// A getSeqMax() of zero makes every positive base_seq exceed it, and the integer
			// modulo would then throw DivideByZeroException.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_js_one_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_js_one_digest_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetJsOneDigestR> add_action;
				add_action = mRecv_get_js_one_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_js_one_digest_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_js_one_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_js_one_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_js_one_digest_r_completed_once;
				mRecv_get_js_one_digest_r_completed_once = new Dictionary<int, Action<RecvGetJsOneDigestR>>();
				next.ForEach(kp => {
					mRecv_get_js_one_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvGetWbcOneDigestR> Recv_get_wbc_one_digest_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_wbc_one_digest_r_completed_once.ContainsKey (seq))
				mRecv_get_wbc_one_digest_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetWbcOneDigestR> add_action;
				add_action = mRecv_get_wbc_one_digest_r_completed_once[seq];
				add_action += value;
				mRecv_get_wbc_one_digest_r_completed_once[seq] = add_action;
			}

			// The field is looked up each time this closure runs. After a move_action, it
			// therefore searches the rebuilt dictionary, not the one that existed at subscription.
			Action clear_action	= () => {
				if (mRecv_get_wbc_one_digest_r_completed_once.ContainsKey(seq))
					mRecv_get_wbc_one_digest_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_wbc_one_digest_r_completed_once;
				mRecv_get_wbc_one_digest_r_completed_once = new Dictionary<int, Action<RecvGetWbcOneDigestR>>();
				next.ForEach(kp => {
					mRecv_get_wbc_one_digest_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		/// <summary>
		/// Two subscriptions made before the engine sequence advances share one key. With getSeq()
		/// 7, both go to key 8, and the second is chained after the first.
		/// </summary>
		public event Action<RecvGetPresentBoxListR> Recv_get_present_box_list_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_get_present_box_list_r_completed_once.ContainsKey (seq))
				mRecv_get_present_box_list_r_completed_once.Add (seq, value);
			else {
				Action<RecvGetPresentBoxListR> add_action;
				add_action = mRecv_get_present_box_list_r_completed_once[seq];
				add_action += value;
				mRecv_get_present_box_list_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_get_present_box_list_r_completed_once.ContainsKey(seq))
					mRecv_get_present_box_list_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_get_present_box_list_r_completed_once;
				mRecv_get_present_box_list_r_completed_once = new Dictionary<int, Action<RecvGetPresentBoxListR>>();
				next.ForEach(kp => {
					mRecv_get_present_box_list_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		/// <summary>
		/// value is not checked for null. A null added for an unused seq is stored as a null entry,
		/// while combining null with an existing delegate leaves that delegate unchanged.
		/// </summary>
		public event Action<RecvAcceptPresentR> Recv_accept_present_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_accept_present_r_completed_once.ContainsKey (seq))
				mRecv_accept_present_r_completed_once.Add (seq, value);
			else {
				Action<RecvAcceptPresentR> add_action;
				add_action = mRecv_accept_present_r_completed_once[seq];
				add_action += value;
				mRecv_accept_present_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_accept_present_r_completed_once.ContainsKey(seq))
					mRecv_accept_present_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_accept_present_r_completed_once;
				mRecv_accept_present_r_completed_once = new Dictionary<int, Action<RecvAcceptPresentR>>();
				next.ForEach(kp => {
					mRecv_accept_present_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		public event Action<RecvAcceptPresentFromTypeR> Recv_accept_present_from_type_r_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			// With getSeqMax() 255, getSeq() 254 gives key 255, and getSeq() 255 gives base_seq
			// 256, which wraps to 1.
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_accept_present_from_type_r_completed_once.ContainsKey (seq))
				mRecv_accept_present_from_type_r_completed_once.Add (seq, value);
			else {
				Action<RecvAcceptPresentFromTypeR> add_action;
				add_action = mRecv_accept_present_from_type_r_completed_once[seq];
				add_action += value;
				mRecv_accept_present_from_type_r_completed_once[seq] = add_action;
			}

			Action clear_action	= () => {
				if (mRecv_accept_present_from_type_r_completed_once.ContainsKey(seq))
					mRecv_accept_present_from_type_r_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_accept_present_from_type_r_completed_once;
				mRecv_accept_present_from_type_r_completed_once = new Dictionary<int, Action<RecvAcceptPresentFromTypeR>>();
				next.ForEach(kp => {
					// The new dictionary starts empty, so this Add cannot meet a duplicate key.
					mRecv_accept_present_from_type_r_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

		/// <summary>
		/// Like the others, this last event's dictionary is replaced wholesale by move_action. Any
		/// code still holding the old dictionary reference will not see entries added afterwards.
		/// </summary>
		public event Action<RecvPresentBoxDataListNotify> Recv_present_box_data_list_notify_completed_once { add {
			int base_seq		= getEngine ().getSeq () + 1;
			int seq			= base_seq > getEngine ().getSeqMax () ? base_seq % getEngine ().getSeqMax () : base_seq;
			if (!mRecv_present_box_data_list_notify_completed_once.ContainsKey (seq))
				mRecv_present_box_data_list_notify_completed_once.Add (seq, value);
			else {
				Action<RecvPresentBoxDataListNotify> add_action;
				add_action = mRecv_present_box_data_list_notify_completed_once[seq];
				add_action += value;
				mRecv_present_box_data_list_notify_completed_once[seq] = add_action;
			}

			// The removal is keyed by the seq value computed a few lines above, which the lambda
			// keeps for as long as AddSequenceAction holds it.
			Action clear_action	= () => {
				if (mRecv_present_box_data_list_notify_completed_once.ContainsKey(seq))
					mRecv_present_box_data_list_notify_completed_once.Remove(seq);
			};
			Action move_action	= () => {
				var next		= mRecv_present_box_data_list_notify_completed_once;
				mRecv_present_box_data_list_notify_completed_once = new Dictionary<int, Action<RecvPresentBoxDataListNotify>>();
				next.ForEach(kp => {
					mRecv_present_box_data_list_notify_completed_once.Add(kp.Key + 1, kp.Value);
				});
			};

			AddSequenceAction(seq, clear_action, move_action);
		} remove {} }

	}
}
