/*
 * Stores one-shot handlers for sixteen kinds of received messages, each keyed by the sequence
 * number one past the engine's current one. Every add accessor computes that number, files the
 * handler in a dictionary of its own under it, and passes AddSequenceAction two closures for that
 * number. One closure drops the entry. The other moves every pending entry of that dictionary up
 * by one. The fields are shared between each accessor and its closures, and the move replaces the
 * field object itself, so a dictionary reference taken earlier goes stale.
 */
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {
        // Messaging
        // 1回のみのイベント
        public event System.Action<RecvErrorNotify> Recv_error_notify_completed_once
        {
            // Each += runs this body. The handler is not called here; it is only filed in
            // mRecv_error_notify_completed_once under a sequence number.
            add
            {
                // The key is the current sequence plus one, wrapped by modulo when it would pass
                // getSeqMax(). With a maximum of 10: current 4 gives 5, current 9 gives 10 because
                // 10 is not greater than 10, and current 10 gives 11 % 10 = 1. The engine getters
                // are read up to three times, so the result assumes they do not change during the
                // expression.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                // Dictionary.Add throws on an existing key, hence the check. A second handler
                // subscribed at the same sequence is chained onto the first with delegate +=. The
                // combined delegate keeps subscription order, and the two are dropped or moved
                // together.
                if (!mRecv_error_notify_completed_once.ContainsKey(seq))
                    mRecv_error_notify_completed_once.Add(seq, value);
                else
                    mRecv_error_notify_completed_once[seq] += value;

                // action_end captures seq as computed for this subscription. It only ever targets
                // that key, and it never invokes the stored handler.
                System.Action action_end = () =>
                {
                    // If the key is gone, whether from an earlier end call or because the
                    // dictionary was rebuilt without it, nothing happens.
                    if (mRecv_error_notify_completed_once.ContainsKey(seq))
                        mRecv_error_notify_completed_once.Remove(seq);
                };

                // Failure moves every pending entry in this dictionary, not only the one for seq,
                // to its key plus one. For example, entries under 5 and 6 become 6 and 7, and the
                // two handlers stay apart.
                System.Action action_failed = () =>
                {
                    // The old dictionary is kept aside and read while a fresh one is filled.
                    // Rewriting keys in place would collide: moving 5 to 6 would meet the entry
                    // still at 6. A Dictionary also cannot be changed while it is being
                    // enumerated.
                    var tmp = mRecv_error_notify_completed_once;
                    mRecv_error_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvErrorNotify>>();
                    // ForEach here is an extension method, since Dictionary declares none. The
                    // moved keys are not passed through the modulo step.
                    tmp.ForEach(x => mRecv_error_notify_completed_once.Add(x.Key + 1, x.Value));
                };

                // Both closures go over together with the same seq. This accessor runs neither, so
                // when an entry is dropped or moved is decided by AddSequenceAction and whatever
                // calls back from it.
                AddSequenceAction(seq, action_end, action_failed);
            }

            // The remove accessor is empty, so -= leaves the handler stored. An entry leaves only
            // through action_end or moves only through action_failed.
            remove
            {
            }
        }

        /// <summary>
        /// Same scheme as the error-notify event, but with its own dictionary,
        /// mRecv_undefined_notify_completed_once. A failure here shifts only handlers of this
        /// message type.
        /// </summary>
        public event System.Action<RecvUndefinedNotify> Recv_undefined_notify_completed_once
        {
            add
            {
                // With a maximum of 255, current 254 gives 255 unchanged, while current 255 gives
                // 256, which wraps to 256 % 255 = 1.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_undefined_notify_completed_once.ContainsKey(seq))
                    mRecv_undefined_notify_completed_once.Add(seq, value);
                else
                    mRecv_undefined_notify_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_undefined_notify_completed_once.ContainsKey(seq))
                        mRecv_undefined_notify_completed_once.Remove(seq);
                };

                // The failure closure reads the field when it runs, not when it was created. It
                // therefore shifts whatever dictionary is current at that moment, including
                // entries subscribed after this one.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_undefined_notify_completed_once;
                    mRecv_undefined_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvUndefinedNotify>>();
                    tmp.ForEach(x => mRecv_undefined_notify_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            // As with the other events, unsubscribing has no effect here.
            remove
            {
            }
        }

        /// <summary>
        /// Handlers for RecvServerUtcNotify follow the same keyed, one-shot pattern in
        /// mRecv_server_utc_notify_completed_once.
        /// </summary>
        public event System.Action<RecvServerUtcNotify> Recv_server_utc_notify_completed_once
        {
            add
            {
                // The comparison is strict, so getSeqMax() itself is a usable key. Only values
                // above it wrap.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_server_utc_notify_completed_once.ContainsKey(seq))
                    mRecv_server_utc_notify_completed_once.Add(seq, value);
                else
                    mRecv_server_utc_notify_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_server_utc_notify_completed_once.ContainsKey(seq))
                        mRecv_server_utc_notify_completed_once.Remove(seq);
                };

                // The field is reassigned rather than cleared. Code that kept the old dictionary
                // object would not see entries added after the failure.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_server_utc_notify_completed_once;
                    mRecv_server_utc_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvServerUtcNotify>>();
                    tmp.ForEach(x => mRecv_server_utc_notify_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvDevClientErrorR, keyed in mRecv_dev_client_error_r_completed_once.
        /// </summary>
        public event System.Action<RecvDevClientErrorR> Recv_dev_client_error_r_completed_once
        {
            add
            {
                // With a maximum of 1, current 0 gives 1, but current 1 gives 2 % 1 = 0. Small
                // maximums can therefore yield key 0.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_dev_client_error_r_completed_once.ContainsKey(seq))
                    mRecv_dev_client_error_r_completed_once.Add(seq, value);
                else
                    mRecv_dev_client_error_r_completed_once[seq] += value;

                // Removal only deletes the dictionary entry. Every handler combined under that key
                // goes with it.
                System.Action action_end = () =>
                {
                    if (mRecv_dev_client_error_r_completed_once.ContainsKey(seq))
                        mRecv_dev_client_error_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_dev_client_error_r_completed_once;
                    mRecv_dev_client_error_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvDevClientErrorR>>();
                    tmp.ForEach(x => mRecv_dev_client_error_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvGetVersionR in mRecv_get_version_r_completed_once.
        /// </summary>
        public event System.Action<RecvGetVersionR> Recv_get_version_r_completed_once
        {
            add
            {
                // The key is fixed at the moment += runs. Subscribing after the engine sequence
                // has advanced files the handler one past the new value, not the old one.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_get_version_r_completed_once.ContainsKey(seq))
                    mRecv_get_version_r_completed_once.Add(seq, value);
                else
                    mRecv_get_version_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_get_version_r_completed_once.ContainsKey(seq))
                        mRecv_get_version_r_completed_once.Remove(seq);
                };

                // Repeated failures accumulate: an entry at 7 moves to 8 after one run and to 9
                // after a second.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_get_version_r_completed_once;
                    mRecv_get_version_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetVersionR>>();
                    tmp.ForEach(x => mRecv_get_version_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvRequestTemporaryCredentialR in
        /// mRecv_request_temporary_credential_r_completed_once.
        /// </summary>
        public event System.Action<RecvRequestTemporaryCredentialR> Recv_request_temporary_credential_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                // The indexer form of += reads the stored delegate, combines it with value, and
                // writes the result back under the same key.
                if (!mRecv_request_temporary_credential_r_completed_once.ContainsKey(seq))
                    mRecv_request_temporary_credential_r_completed_once.Add(seq, value);
                else
                    mRecv_request_temporary_credential_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_request_temporary_credential_r_completed_once.ContainsKey(seq))
                        mRecv_request_temporary_credential_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_request_temporary_credential_r_completed_once;
                    mRecv_request_temporary_credential_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvRequestTemporaryCredentialR>>();
                    tmp.ForEach(x => mRecv_request_temporary_credential_r_completed_once.Add(x.Key + 1, x.Value));
                };

                // Each subscription registers its own pair of closures. Three += calls at one
                // sequence give three end closures for one key: if all run, the first removes the
                // entry and the rest find nothing.
                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvRequestTokenCredentialR in
        /// mRecv_request_token_credential_r_completed_once.
        /// </summary>
        public event System.Action<RecvRequestTokenCredentialR> Recv_request_token_credential_r_completed_once
        {
            add
            {
                // With a maximum of 100, current 57 simply gives 58 and no modulo is taken.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_request_token_credential_r_completed_once.ContainsKey(seq))
                    mRecv_request_token_credential_r_completed_once.Add(seq, value);
                else
                    mRecv_request_token_credential_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_request_token_credential_r_completed_once.ContainsKey(seq))
                        mRecv_request_token_credential_r_completed_once.Remove(seq);
                };

                // On an empty dictionary, failure just installs a new empty one.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_request_token_credential_r_completed_once;
                    mRecv_request_token_credential_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvRequestTokenCredentialR>>();
                    tmp.ForEach(x => mRecv_request_token_credential_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvMobaTransactionCreateR in
        /// mRecv_moba_transaction_create_r_completed_once.
        /// </summary>
        public event System.Action<RecvMobaTransactionCreateR> Recv_moba_transaction_create_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                // A null handler on first subscription is stored as a null entry. Combining null
                // onto an existing entry with += leaves that entry unchanged.
                if (!mRecv_moba_transaction_create_r_completed_once.ContainsKey(seq))
                    mRecv_moba_transaction_create_r_completed_once.Add(seq, value);
                else
                    mRecv_moba_transaction_create_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_moba_transaction_create_r_completed_once.ContainsKey(seq))
                        mRecv_moba_transaction_create_r_completed_once.Remove(seq);
                };

                // The shifted copy reuses the same delegate objects, so only their keys change.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_moba_transaction_create_r_completed_once;
                    mRecv_moba_transaction_create_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvMobaTransactionCreateR>>();
                    tmp.ForEach(x => mRecv_moba_transaction_create_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvSendLogicomaDataR in mRecv_send_logicoma_data_r_completed_once.
        /// </summary>
        public event System.Action<RecvSendLogicomaDataR> Recv_send_logicoma_data_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                // Handlers subscribed at different sequences live under separate keys and are
                // never combined with one another.
                if (!mRecv_send_logicoma_data_r_completed_once.ContainsKey(seq))
                    mRecv_send_logicoma_data_r_completed_once.Add(seq, value);
                else
                    mRecv_send_logicoma_data_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_send_logicoma_data_r_completed_once.ContainsKey(seq))
                        mRecv_send_logicoma_data_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    // Entries are copied in the old dictionary's enumeration order. Because every
                    // key rises by the same amount, no two can collide in the new dictionary.
                    var tmp = mRecv_send_logicoma_data_r_completed_once;
                    mRecv_send_logicoma_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvSendLogicomaDataR>>();
                    tmp.ForEach(x => mRecv_send_logicoma_data_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvLoginR in mRecv_login_r_completed_once.
        /// </summary>
        public event System.Action<RecvLoginR> Recv_login_r_completed_once
        {
            add
            {
                // With a maximum of 50 and current 50, the key wraps to 51 % 50 = 1.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_login_r_completed_once.ContainsKey(seq))
                    mRecv_login_r_completed_once.Add(seq, value);
                else
                    mRecv_login_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_login_r_completed_once.ContainsKey(seq))
                        mRecv_login_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_login_r_completed_once;
                    mRecv_login_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvLoginR>>();
                    tmp.ForEach(x => mRecv_login_r_completed_once.Add(x.Key + 1, x.Value));
                };

                // The end closure and the failure closure share this seq value but touch only the
                // login dictionary.
                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvUserStatusNotify in mRecv_user_status_notify_completed_once.
        /// </summary>
        public event System.Action<RecvUserStatusNotify> Recv_user_status_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_user_status_notify_completed_once.ContainsKey(seq))
                    mRecv_user_status_notify_completed_once.Add(seq, value);
                else
                    mRecv_user_status_notify_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    // A key that action_failed has moved to seq + 1 is not matched by this check,
                    // since the closure still holds the original seq.
                    if (mRecv_user_status_notify_completed_once.ContainsKey(seq))
                        mRecv_user_status_notify_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_user_status_notify_completed_once;
                    mRecv_user_status_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvUserStatusNotify>>();
                    tmp.ForEach(x => mRecv_user_status_notify_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvGetSessionNotify in mRecv_get_session_notify_completed_once.
        /// </summary>
        public event System.Action<RecvGetSessionNotify> Recv_get_session_notify_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_get_session_notify_completed_once.ContainsKey(seq))
                    mRecv_get_session_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_session_notify_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_get_session_notify_completed_once.ContainsKey(seq))
                        mRecv_get_session_notify_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    // If end and failure closures for other subscriptions run later, they all work
                    // on the rebuilt dictionary, because every closure reads the field rather than
                    // a captured copy.
                    var tmp = mRecv_get_session_notify_completed_once;
                    mRecv_get_session_notify_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetSessionNotify>>();
                    tmp.ForEach(x => mRecv_get_session_notify_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvLoadR in mRecv_load_r_completed_once.
        /// </summary>
        public event System.Action<RecvLoadR> Recv_load_r_completed_once
        {
            add
            {
                // Example: maximum 20 and current 19 gives 20, the largest key this step produces
                // without wrapping.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_load_r_completed_once.ContainsKey(seq))
                    mRecv_load_r_completed_once.Add(seq, value);
                else
                    mRecv_load_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_load_r_completed_once.ContainsKey(seq))
                        mRecv_load_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_load_r_completed_once;
                    mRecv_load_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvLoadR>>();
                    tmp.ForEach(x => mRecv_load_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvGetMypageSceneDataR in
        /// mRecv_get_mypage_scene_data_r_completed_once.
        /// </summary>
        public event System.Action<RecvGetMypageSceneDataR> Recv_get_mypage_scene_data_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                // Two screens subscribing before one request share a key, so both handlers are
                // removed by one end call.
                if (!mRecv_get_mypage_scene_data_r_completed_once.ContainsKey(seq))
                    mRecv_get_mypage_scene_data_r_completed_once.Add(seq, value);
                else
                    mRecv_get_mypage_scene_data_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_get_mypage_scene_data_r_completed_once.ContainsKey(seq))
                        mRecv_get_mypage_scene_data_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_get_mypage_scene_data_r_completed_once;
                    mRecv_get_mypage_scene_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetMypageSceneDataR>>();
                    tmp.ForEach(x => mRecv_get_mypage_scene_data_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvGetOrderSceneDataR in mRecv_get_order_scene_data_r_completed_once.
        /// </summary>
        public event System.Action<RecvGetOrderSceneDataR> Recv_get_order_scene_data_r_completed_once
        {
            add
            {
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_get_order_scene_data_r_completed_once.ContainsKey(seq))
                    mRecv_get_order_scene_data_r_completed_once.Add(seq, value);
                else
                    mRecv_get_order_scene_data_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_get_order_scene_data_r_completed_once.ContainsKey(seq))
                        mRecv_get_order_scene_data_r_completed_once.Remove(seq);
                };

                // The shift covers the whole order-scene dictionary, so unrelated pending order
                // handlers also move up by one.
                System.Action action_failed = () =>
                {
                    var tmp = mRecv_get_order_scene_data_r_completed_once;
                    mRecv_get_order_scene_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetOrderSceneDataR>>();
                    tmp.ForEach(x => mRecv_get_order_scene_data_r_completed_once.Add(x.Key + 1, x.Value));
                };

                AddSequenceAction(seq, action_end, action_failed);
            }

            remove
            {
            }
        }

        /// <summary>
        /// Same pattern for RecvGetScheduleSceneDataR in
        /// mRecv_get_schedule_scene_data_r_completed_once.
        /// </summary>
        public event System.Action<RecvGetScheduleSceneDataR> Recv_get_schedule_scene_data_r_completed_once
        {
            add
            {
                // The key step depends only on the engine getters, so all sixteen events
                // subscribed at one moment receive the same number.
                var seq = getEngine().getSeq() + 1 > getEngine().getSeqMax()
                    ? (getEngine().getSeq() + 1) % getEngine().getSeqMax()
                    : getEngine().getSeq() + 1;

                if (!mRecv_get_schedule_scene_data_r_completed_once.ContainsKey(seq))
                    mRecv_get_schedule_scene_data_r_completed_once.Add(seq, value);
                else
                    mRecv_get_schedule_scene_data_r_completed_once[seq] += value;

                System.Action action_end = () =>
                {
                    if (mRecv_get_schedule_scene_data_r_completed_once.ContainsKey(seq))
                        mRecv_get_schedule_scene_data_r_completed_once.Remove(seq);
                };

                System.Action action_failed = () =>
                {
                    var tmp = mRecv_get_schedule_scene_data_r_completed_once;
                    mRecv_get_schedule_scene_data_r_completed_once = new System.Collections.Generic.Dictionary<int, System.Action<RecvGetScheduleSceneDataR>>();
                    tmp.ForEach(x => mRecv_get_schedule_scene_data_r_completed_once.Add(x.Key + 1, x.Value));
                };

                // This last event registers its closures exactly like the others.
                AddSequenceAction(seq, action_end, action_failed);
            }

            // Here too the remove accessor is empty; only the two closures ever take an entry out
            // of this dictionary or move it.
            remove
            {
            }
        }
    }
}
