/*
 * Keeps handlers for fifteen events in separate dictionaries, one per event, each keyed by a
 * sequence number. Every add accessor takes the engine's current sequence plus one, applies a
 * modulo when that value is above getSeqMax(), and stores the handler under that key. If handlers
 * already sit under the key, the new one is combined with them. The key and two closures then go
 * to AddSequenceAction: a rollback that deletes the entry for that key, and a cancel that rebuilds
 * the dictionary with every key raised by one. The remove accessors are empty, so -= never takes a
 * handler out.
 */
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// クライアント用のプロトコル。
    /// </summary>
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {
        #region 単発アクション

        /// <summary>
        /// WBCの試合結果取得のリクエストに対するレスポンスの単発イベントです。
        /// </summary>
        public event System.Action<RecvGetWbcMatchResultR> Recv_get_wbc_match_result_r_completed_once
        {
		    // Each subscription is filed under the key computed below. Handlers added while
		    // getSeq() keeps the same value share one key and end up in a single multicast
		    // delegate, in the order they were added.
		    add
		    {
                // The key is read at subscribe time as one past the engine's current sequence. If
                // getSeq() has already moved on, the handler lands under a later key.
                int xiSequence = getEngine().getSeq() + 1;
                // Only values above the maximum are reduced. With getSeqMax() = 100 and getSeq() =
                // 100, 101 > 100 gives 101 % 100 = 1. With getSeq() = 99 the result 100 is not
                // above 100 and is kept. While getSeq() stays within 0..getSeqMax(), keys
                // therefore fall in 1..getSeqMax().
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    // The first subscriber for this key creates the entry.
			    if( mRecv_get_wbc_match_result_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_get_wbc_match_result_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    // A later subscriber for the same key is chained onto the stored delegate.
				    // Delegate combination keeps duplicates, so adding the same method twice makes
				    // it appear twice in the list.
				    var xiCallback = mRecv_get_wbc_match_result_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    // Delegates are immutable, so += built a new delegate in the local variable.
				    // Without this store-back the new handler would be lost.
				    mRecv_get_wbc_match_result_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    // Rollback deletes the whole entry for xiSeq. That includes handlers added by
			    // other subscriptions that share the key, not only value.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_get_wbc_match_result_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_get_wbc_match_result_r_completed_once.Remove( xiSeq );
				    }

			    };

			    // Cancel reads the field when it runs, not when it is created. It therefore shifts
			    // every entry present at that moment, not just this subscription's.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_get_wbc_match_result_r_completed_once;

				    // A new dictionary is filled instead of rekeying in place. The old keys are
				    // distinct, so each key + 1 is distinct too, and Add cannot meet a duplicate.
				    mRecv_get_wbc_match_result_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGetWbcMatchResultR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    // Keys move up by one without the modulo used on subscribe. An entry at
					    // getSeqMax() becomes getSeqMax() + 1, and keys {3, 4} become {4, 5}.
					    mRecv_get_wbc_match_result_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // The rollback closure keeps the xiSeq captured here. After a cancel has shifted
			    // the keys, its lookup finds the entry that moved up from xiSeq - 1.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    // The remove accessor is empty, so -= compiles but changes nothing. In this file an
		    // entry leaves its dictionary only through the rollback closure.
		    remove
		    {
		    }

        }

        /// <summary>
        /// ドラフトキャラクター抽選コマンドレスポンスの単発イベントです。
        /// </summary>
        public event System.Action<RecvBetSummaryDraftCharaR> Recv_bet_summary_draft_chara_r_completed_once
        {
		    // The keying is the same as the match-result event, but the dictionary is separate. An
		    // equal number used as a key here never mixes with the keys of the other events.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                // Example with getSeqMax() = 10: getSeq() = 4 gives key 5, and getSeq() = 10 gives
                // 11 % 10 = 1.
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_bet_summary_draft_chara_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_bet_summary_draft_chara_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_bet_summary_draft_chara_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_bet_summary_draft_chara_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_bet_summary_draft_chara_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_bet_summary_draft_chara_r_completed_once.Remove( xiSeq );
				    }

			    };

			    // Running this cancel shifts only this event's dictionary. The other fourteen
			    // dictionaries keep their keys unless their own cancel closures run.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_bet_summary_draft_chara_r_completed_once;

				    mRecv_bet_summary_draft_chara_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvBetSummaryDraftCharaR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_bet_summary_draft_chara_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    // As with the other events, unsubscribing has no effect on the stored delegates.
		    remove
		    {
		    }

        }

        /// <summary>
        /// ドラフトキャラクターの新規獲得状態解除コマンドレスポンスの単発イベントです。
        /// </summary>
        public event System.Action<RecvSummaryDraftReadIsNewR> Recv_summary_draft_read_is_new_r_completed_once
        {
		    // Example: two subscriptions made while getSeq() = 7 both go to key 8 and are stored
		    // as one delegate. A third made after getSeq() becomes 8 goes to key 9.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_summary_draft_read_is_new_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_summary_draft_read_is_new_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_summary_draft_read_is_new_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_summary_draft_read_is_new_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    // If this runs after the entry is already gone, the ContainsKey guard makes it do
			    // nothing.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_summary_draft_read_is_new_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_summary_draft_read_is_new_r_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_summary_draft_read_is_new_r_completed_once;

				    mRecv_summary_draft_read_is_new_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvSummaryDraftReadIsNewR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_summary_draft_read_is_new_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // One rollback/cancel pair is registered per add call. Three subscriptions sharing
			    // key 8 therefore register three pairs for that same key.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// 「召喚キャラ情報取得」通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvGetSummaryCharaNotify> Recv_get_summary_chara_notify_completed_once
        {
		    // The wrapped sequence key is the only link between a handler and its slot. Nothing
		    // else about the subscriber is recorded.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_get_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_get_summary_chara_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_get_summary_chara_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_get_summary_chara_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_get_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_get_summary_chara_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    // Each run is a full shift of the dictionary as it stands, so running cancel twice
			    // raises every key by two, e.g. 5 becomes 7.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_get_summary_chara_notify_completed_once;

				    mRecv_get_summary_chara_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGetSummaryCharaNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_get_summary_chara_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // The key passed here is the wrapped value, so it matches the key the handler was
			    // stored under at this moment.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// 「召喚キャラ情報変更（追加）」通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvAddSummaryCharaNotify> Recv_add_summary_chara_notify_completed_once
        {
		    // The keying, the merging of handlers and the closures match the events above. Only
		    // the dictionary and the argument type differ.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_add_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_add_summary_chara_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_add_summary_chara_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_add_summary_chara_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    // A rollback created by an earlier subscription removes this subscription's
			    // handler as well if both were filed under the same key.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_add_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_add_summary_chara_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_add_summary_chara_notify_completed_once;

				    mRecv_add_summary_chara_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvAddSummaryCharaNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_add_summary_chara_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // The closures are created fresh on every add, and each captures its own xiSeq.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// 「召喚キャラ情報変更（削除）」通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvDeleteSummaryCharaNotify> Recv_delete_summary_chara_notify_completed_once
        {
		    // Handlers registered here are kept apart from the add and update events, even though
		    // the keys are computed the same way.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_delete_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_delete_summary_chara_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_delete_summary_chara_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_delete_summary_chara_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_delete_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_delete_summary_chara_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    // If the dictionary is empty, cancel only swaps in a new empty dictionary.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_delete_summary_chara_notify_completed_once;

				    mRecv_delete_summary_chara_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvDeleteSummaryCharaNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_delete_summary_chara_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    // A -= on this event leaves its dictionary untouched.
		    remove
		    {
		    }

        }

        /// <summary>
        /// 「召喚キャラ情報変更（更新）」通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvUpdateSummaryCharaNotify> Recv_update_summary_chara_notify_completed_once
        {
		    // Same steps as the other events: compute the wrapped key, store or combine, then
		    // register the two closures.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_update_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    // The handler is stored as given. A null value is accepted as the entry for a
				    // new key, and a later += onto it simply yields the new handler.
				    mRecv_update_summary_chara_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_update_summary_chara_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_update_summary_chara_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_update_summary_chara_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_update_summary_chara_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_update_summary_chara_notify_completed_once;

				    // Code that already holds a reference to the old dictionary keeps seeing the
				    // old keys. The field is pointed at a new object; the old one is not modified.
				    mRecv_update_summary_chara_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvUpdateSummaryCharaNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_update_summary_chara_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// プッシュフラグ取得コマンドレスポンスの単発イベントです。
        /// </summary>
        public event System.Action<RecvGetPushFlagR> Recv_get_push_flag_r_completed_once
        {
		    // The keying and closures match the events above, with this event's own dictionary.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                // If getSeqMax() returned 0, any positive xiSequence would take the modulo branch
                // and throw DivideByZeroException before anything is stored.
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_get_push_flag_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_get_push_flag_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_get_push_flag_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_get_push_flag_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_get_push_flag_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_get_push_flag_r_completed_once.Remove( xiSeq );
				    }

			    };

			    // The shift applies to every pending key in this dictionary, whichever
			    // subscription's cancel is the one that runs.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_get_push_flag_r_completed_once;

				    mRecv_get_push_flag_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGetPushFlagR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_get_push_flag_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// プッシュフラグ設定コマンドレスポンスの単発イベントです。
        /// </summary>
        public event System.Action<RecvSetPushFlagR> Recv_set_push_flag_r_completed_once
        {
		    // Subscribing here affects only this event's dictionary; the get-push-flag dictionary
		    // is separate.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                // Example with getSeqMax() = 255 and getSeq() = 255: 256 % 255 = 1. With getSeq()
                // = 254 the key is 255.
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_set_push_flag_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_set_push_flag_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_set_push_flag_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_set_push_flag_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    // Only the entry under this subscription's captured key is touched. Other keys in
			    // the dictionary stay as they are.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_set_push_flag_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_set_push_flag_r_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_set_push_flag_r_completed_once;

				    mRecv_set_push_flag_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvSetPushFlagR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_set_push_flag_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// プッシュフラグ情報を更新した際に下記を通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvGetPushFlagNotify> Recv_get_push_flag_notify_completed_once
        {
		    // Same scheme: the wrapped next sequence becomes the key, and handlers under one key
		    // are merged.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_get_push_flag_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_get_push_flag_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_get_push_flag_notify_completed_once[ xiSeq ];

				    // The handler is appended after those already stored, so it runs after them
				    // when the combined delegate is invoked.
				    xiCallback += value;

				    mRecv_get_push_flag_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_get_push_flag_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_get_push_flag_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    // After this cancel, a new subscription computing key k can land beside handlers
			    // that were moved up from k - 1. The two are then combined under one entry.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_get_push_flag_notify_completed_once;

				    mRecv_get_push_flag_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGetPushFlagNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_get_push_flag_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// 該当ユーザーのプッシュ通知設定が変更された際に下記を通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvGetPushScheduleNotify> Recv_get_push_schedule_notify_completed_once
        {
		    // The keying and closures are the same as the event above, with this event's own
		    // dictionary and argument type.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                // The engine's sequence and its maximum are each read through a separate
                // getEngine() call at subscribe time. Neither value is cached between
                // subscriptions.
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_get_push_schedule_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_get_push_schedule_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_get_push_schedule_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_get_push_schedule_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_get_push_schedule_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_get_push_schedule_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    // Entries are copied into a new dictionary, which is then assigned back to the
			    // field. Removal is left to the rollback closure.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_get_push_schedule_notify_completed_once;

				    mRecv_get_push_schedule_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGetPushScheduleNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_get_push_schedule_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// イベントデータ取得完了通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvGameEventDataNotify> Recv_game_event_data_notify_completed_once
        {
		    // The behavior matches the other events, keyed by the wrapped sequence in a separate
		    // dictionary.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_game_event_data_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_game_event_data_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_game_event_data_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_game_event_data_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    // The rollback deletes by key only and does not check which delegate is stored
			    // there.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_game_event_data_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_game_event_data_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_game_event_data_notify_completed_once;

				    mRecv_game_event_data_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGameEventDataNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_game_event_data_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // The wrapped key is registered with the same value that was used to file the
			    // handler.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// イベントスケジュールの放送状態の変更通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvGameEventSchedule> Recv_game_event_schedule_completed_once
        {
		    // The same store, rollback and cancel scheme applies to this dictionary.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    // ContainsKey decides between creating the entry and merging into it, so Add is
			    // never called for a key already present.
			    if( mRecv_game_event_schedule_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_game_event_schedule_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_game_event_schedule_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_game_event_schedule_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_game_event_schedule_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_game_event_schedule_completed_once.Remove( xiSeq );
				    }

			    };

			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_game_event_schedule_completed_once;

				    // The replacement dictionary has the same key and value types as the field it
				    // replaces.
				    mRecv_game_event_schedule_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvGameEventSchedule > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_game_event_schedule_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// イベントストーリーのポイント更新通知の単発イベントです。
        /// </summary>
        public event System.Action<RecvUpdateGameEventStoryPointNotify> Recv_update_game_event_story_point_notify_completed_once
        {
		    // The scheme is identical to the events above, for this event's own dictionary.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                // Example with getSeqMax() = 1000: getSeq() = 1000 gives 1001 % 1000 = 1, and
                // getSeq() = 0 gives 1.
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_update_game_event_story_point_notify_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_update_game_event_story_point_notify_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_update_game_event_story_point_notify_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_update_game_event_story_point_notify_completed_once[ xiSeq ] = xiCallback;
			    }

			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_update_game_event_story_point_notify_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_update_game_event_story_point_notify_completed_once.Remove( xiSeq );
				    }

			    };

			    // A key pushed past getSeqMax() by this shift stays there. New subscriptions never
			    // compute such a key, because their keys wrap.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_update_game_event_story_point_notify_completed_once;

				    mRecv_update_game_event_story_point_notify_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvUpdateGameEventStoryPointNotify > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_update_game_event_story_point_notify_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    remove
		    {
		    }

        }

        /// <summary>
        /// 既読フラグ設定コマンドの単発イベントです。
        /// </summary>
        public event System.Action<RecvReadStoryTalkEventR> Recv_read_story_talk_event_r_completed_once
        {
		    // This is the last event here and follows the same steps: wrapped key, store or merge,
		    // rollback and cancel registration.
		    add
		    {
                int xiSequence = getEngine().getSeq() + 1;
                int xiSeq = xiSequence > getEngine().getSeqMax() ? xiSequence % getEngine().getSeqMax() : xiSequence; 

			    if( mRecv_read_story_talk_event_r_completed_once.ContainsKey( xiSeq ) == false )
			    {
				    mRecv_read_story_talk_event_r_completed_once.Add( xiSeq, value );
			    }
			    else
			    {
				    var xiCallback = mRecv_read_story_talk_event_r_completed_once[ xiSeq ];

				    xiCallback += value;

				    mRecv_read_story_talk_event_r_completed_once[ xiSeq ] = xiCallback;
			    }

			    // This removes the entry for the captured key even if other subscriptions added
			    // handlers to it later.
			    System.Action xiRollback = delegate()
			    {
				    if( mRecv_read_story_talk_event_r_completed_once.ContainsKey( xiSeq ) == true )
				    {
					    mRecv_read_story_talk_event_r_completed_once.Remove( xiSeq );
				    }

			    };

			    // Like every cancel here, it rebuilds this one dictionary with each key raised by
			    // one.
			    System.Action xiCancel = delegate()
			    {
				    var xiCallbackOnces = mRecv_read_story_talk_event_r_completed_once;

				    mRecv_read_story_talk_event_r_completed_once = new System.Collections.Generic.Dictionary< int, System.Action< RecvReadStoryTalkEventR > >();

				    xiCallbackOnces.ForEach( ( xiElement ) =>
				    {
					    mRecv_read_story_talk_event_r_completed_once.Add( xiElement.Key + 1, xiElement.Value );
				    } );

			    };

			    // As for every event in this class part, the rollback and cancel pair is
			    // registered under the wrapped key.
			    AddSequenceAction( xiSeq, xiRollback, xiCancel );
		    }

		    // The remove accessor is empty, so -= on this event does nothing.
		    remove
		    {
		    }

        }

        #endregion 
    }
}
