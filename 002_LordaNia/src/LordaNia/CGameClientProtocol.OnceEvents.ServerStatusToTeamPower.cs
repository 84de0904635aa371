/*
 * Registers one-shot handlers for fifteen kinds of received messages, each keyed by the sequence
 * number expected next from the engine. Each event's add accessor computes that key, combines the
 * handler into that event's dictionary under it, and hands AddSequenceAction two closures: one
 * deletes the key's entry, the other rebuilds the dictionary with every key moved up by one. Both
 * closures read the dictionary field when they run, not when they were built, so they act on
 * whatever instance the field holds by then. The remove accessors are empty, so entries leave a
 * dictionary only through the deleting closure.
 */
#pragma warning disable 0219, 0414

#region

using System;
using System.Collections.Generic;
using LordaNia;

using SydeRel;

using Network;

using LitJson;

#endregion



namespace LordaNia
{
    public partial class CGameClientProtocol : BaseWWWProtocol
    {
/// <summary>
/// Handlers added here wait for a RecvGetServerStatusR at the next sequence number; the add
/// accessor stores them in a dictionary keyed by that number, not in an ordinary delegate field.
/// </summary>
public event System.Action<RecvGetServerStatusR> Recv_get_server_status_r_completed_once
        {
            // Runs on every +=, and each call reads the engine's current sequence again, so
            // handlers added after the sequence advances land under a different key.
            add
            {
                // The key is one past the engine's current sequence, which is the sequence the
                // next exchange is expected to carry.
                int existingSeq = getEngine().getSeq() + 1;
                // Wraps only when the sum is strictly greater than getSeqMax(), using modulo. With
                // a maximum of 100, a current sequence of 99 gives 100, which is kept as is, while
                // 100 gives 101 and wraps to 1. With a maximum of zero and a positive sum, the
                // modulo throws DivideByZeroException.
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                // The first handler creates the entry. Later handlers for the same key are
                // combined into it with +=, so all of them fire together and one removal drops all
                // of them.
                if (!mRecv_get_server_status_r_completed_once.ContainsKey(seq))
                    mRecv_get_server_status_r_completed_once.Add(seq, value);
                else
                    mRecv_get_server_status_r_completed_once[seq] += value;
                // Deletes this key's entry, and with it every handler combined under it. The
                // ContainsKey check turns a repeat call, or a call after the entry is gone, into a
                // no-op. It captures seq as computed above, and a later rewind does not change
                // that value, so after a shift it removes whatever entry then holds that key.
                System.Action register = () => {if(mRecv_get_server_status_r_completed_once.ContainsKey(seq)) mRecv_get_server_status_r_completed_once.Remove(seq);};
                // Moves every pending entry up one key and keeps each combined handler list
                // intact. Keys are not wrapped here, so an entry at getSeqMax() moves to
                // getSeqMax() + 1.
                System.Action rewind = ()=>{
                   // The shift builds a fresh dictionary instead of rekeying in place, because
                   // moving key k to k+1 in place would collide with the entry already at k+1.
                   Dictionary<int, System.Action<RecvGetServerStatusR>> pre = mRecv_get_server_status_r_completed_once; 
                   // The field now points at the new instance, and both closures reach the
                   // dictionary only through this field, so they use the new instance from here
                   // on.
                   mRecv_get_server_status_r_completed_once = new Dictionary<int, System.Action<RecvGetServerStatusR>>();
                   // The old keys are distinct, so the shifted keys are too, and Add cannot hit a
                   // duplicate. An empty dictionary yields an empty one.
                   pre.ForEach(x=>{mRecv_get_server_status_r_completed_once.Add(x.Key + 1, x.Value);});
                };
                // Passes the key with both closures. Each add passes its own pair, so two handlers
                // added under one key supply two rewind closures, and each of them shifts the
                // whole dictionary by one when run.
                AddSequenceAction(seq, register, rewind);

            }
            // Empty: -= compiles but removes nothing, so a handler stays until the deleting
            // closure runs for its key.
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetExistNextSeasonR, keyed the same way as the server-status event
/// above. Their entries live in a separate dictionary, so shifts and removals here leave every
/// other event's keys unchanged.
/// </summary>
public event System.Action<RecvGetExistNextSeasonR> Recv_get_exist_next_season_r_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_get_exist_next_season_r_completed_once.ContainsKey(seq))
                    mRecv_get_exist_next_season_r_completed_once.Add(seq, value);
                else
                    mRecv_get_exist_next_season_r_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_get_exist_next_season_r_completed_once.ContainsKey(seq)) mRecv_get_exist_next_season_r_completed_once.Remove(seq);};
                // This rewind shifts only this event's dictionary. The other fourteen keep their
                // keys unless their own rewind closures run.
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvGetExistNextSeasonR>> pre = mRecv_get_exist_next_season_r_completed_once; 
                   mRecv_get_exist_next_season_r_completed_once = new Dictionary<int, System.Action<RecvGetExistNextSeasonR>>();
                   pre.ForEach(x=>{mRecv_get_exist_next_season_r_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvMobaTransactionNotify, keyed by the next sequence exactly as above.
/// </summary>
public event System.Action<RecvMobaTransactionNotify> Recv_moba_transaction_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_moba_transaction_notify_completed_once.ContainsKey(seq))
                    mRecv_moba_transaction_notify_completed_once.Add(seq, value);
                else
                    mRecv_moba_transaction_notify_completed_once[seq] += value;
                // Reads the field when it runs, so after a rewind has replaced the dictionary it
                // deletes from the new instance.
                System.Action register = () => {if(mRecv_moba_transaction_notify_completed_once.ContainsKey(seq)) mRecv_moba_transaction_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvMobaTransactionNotify>> pre = mRecv_moba_transaction_notify_completed_once; 
                   mRecv_moba_transaction_notify_completed_once = new Dictionary<int, System.Action<RecvMobaTransactionNotify>>();
                   pre.ForEach(x=>{mRecv_moba_transaction_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvSubmitClErrorLogR, keyed by the next sequence.
/// </summary>
public event System.Action<RecvSubmitClErrorLogR> Recv_submit_cl_error_log_r_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                // Example with a maximum of 10: a current sequence of 25 gives 26, which wraps to
                // 6. The modulo is applied once, so a wrapped key with a positive maximum always
                // falls below the maximum.
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_submit_cl_error_log_r_completed_once.ContainsKey(seq))
                    mRecv_submit_cl_error_log_r_completed_once.Add(seq, value);
                else
                    mRecv_submit_cl_error_log_r_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_submit_cl_error_log_r_completed_once.ContainsKey(seq)) mRecv_submit_cl_error_log_r_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvSubmitClErrorLogR>> pre = mRecv_submit_cl_error_log_r_completed_once; 
                   mRecv_submit_cl_error_log_r_completed_once = new Dictionary<int, System.Action<RecvSubmitClErrorLogR>>();
                   pre.ForEach(x=>{mRecv_submit_cl_error_log_r_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetTeamInfoNotify under the next-sequence key.
/// </summary>
public event System.Action<RecvGetTeamInfoNotify> Recv_get_team_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                // Adding the same handler twice before the sequence advances combines it twice, so
                // it then runs twice for that key.
                if (!mRecv_get_team_info_notify_completed_once.ContainsKey(seq))
                    mRecv_get_team_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_team_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_get_team_info_notify_completed_once.ContainsKey(seq)) mRecv_get_team_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvGetTeamInfoNotify>> pre = mRecv_get_team_info_notify_completed_once; 
                   mRecv_get_team_info_notify_completed_once = new Dictionary<int, System.Action<RecvGetTeamInfoNotify>>();
                   pre.ForEach(x=>{mRecv_get_team_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvNewGetTeamInfoNotify, stored apart from the RecvGetTeamInfoNotify
/// handlers above, so the two events never share entries.
/// </summary>
public event System.Action<RecvNewGetTeamInfoNotify> Recv_new_get_team_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_new_get_team_info_notify_completed_once.ContainsKey(seq))
                    mRecv_new_get_team_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_new_get_team_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_new_get_team_info_notify_completed_once.ContainsKey(seq)) mRecv_new_get_team_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvNewGetTeamInfoNotify>> pre = mRecv_new_get_team_info_notify_completed_once; 
                   mRecv_new_get_team_info_notify_completed_once = new Dictionary<int, System.Action<RecvNewGetTeamInfoNotify>>();
                   // Only entries still in the old dictionary are copied, so a key removed earlier
                   // stays absent after the shift.
                   pre.ForEach(x=>{mRecv_new_get_team_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvPrevGetTeamInfoNotify, keyed by the next sequence.
/// </summary>
public event System.Action<RecvPrevGetTeamInfoNotify> Recv_prev_get_team_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_prev_get_team_info_notify_completed_once.ContainsKey(seq))
                    mRecv_prev_get_team_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_prev_get_team_info_notify_completed_once[seq] += value;
                // A key that was computed before the engine's maximum changed keeps its old value,
                // because seq is captured once at add time.
                System.Action register = () => {if(mRecv_prev_get_team_info_notify_completed_once.ContainsKey(seq)) mRecv_prev_get_team_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvPrevGetTeamInfoNotify>> pre = mRecv_prev_get_team_info_notify_completed_once; 
                   mRecv_prev_get_team_info_notify_completed_once = new Dictionary<int, System.Action<RecvPrevGetTeamInfoNotify>>();
                   pre.ForEach(x=>{mRecv_prev_get_team_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvNewGetTeamResultInfoNotify.
/// </summary>
public event System.Action<RecvNewGetTeamResultInfoNotify> Recv_new_get_team_result_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_new_get_team_result_info_notify_completed_once.ContainsKey(seq))
                    mRecv_new_get_team_result_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_new_get_team_result_info_notify_completed_once[seq] += value;
                // Removes the whole combined entry, not just the handler added in this call.
                System.Action register = () => {if(mRecv_new_get_team_result_info_notify_completed_once.ContainsKey(seq)) mRecv_new_get_team_result_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvNewGetTeamResultInfoNotify>> pre = mRecv_new_get_team_result_info_notify_completed_once; 
                   mRecv_new_get_team_result_info_notify_completed_once = new Dictionary<int, System.Action<RecvNewGetTeamResultInfoNotify>>();
                   pre.ForEach(x=>{mRecv_new_get_team_result_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvNewGetInterleagueTeamResultInfoNotify, following the same keying
/// scheme.
/// </summary>
public event System.Action<RecvNewGetInterleagueTeamResultInfoNotify> Recv_new_get_interleague_team_result_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_new_get_interleague_team_result_info_notify_completed_once.ContainsKey(seq))
                    mRecv_new_get_interleague_team_result_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_new_get_interleague_team_result_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_new_get_interleague_team_result_info_notify_completed_once.ContainsKey(seq)) mRecv_new_get_interleague_team_result_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvNewGetInterleagueTeamResultInfoNotify>> pre = mRecv_new_get_interleague_team_result_info_notify_completed_once; 
                   mRecv_new_get_interleague_team_result_info_notify_completed_once = new Dictionary<int, System.Action<RecvNewGetInterleagueTeamResultInfoNotify>>();
                   // Example: entries at keys 3 and 4 become 4 and 5. The entry that was at 4 is
                   // not overwritten, because the new dictionary starts empty and each old entry
                   // is added once.
                   pre.ForEach(x=>{mRecv_new_get_interleague_team_result_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvNewGetWorldInfoNotify.
/// </summary>
public event System.Action<RecvNewGetWorldInfoNotify> Recv_new_get_world_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                // The key is checked in the dictionary the field holds now, which may already be a
                // shifted copy from an earlier rewind.
                if (!mRecv_new_get_world_info_notify_completed_once.ContainsKey(seq))
                    mRecv_new_get_world_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_new_get_world_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_new_get_world_info_notify_completed_once.ContainsKey(seq)) mRecv_new_get_world_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvNewGetWorldInfoNotify>> pre = mRecv_new_get_world_info_notify_completed_once; 
                   mRecv_new_get_world_info_notify_completed_once = new Dictionary<int, System.Action<RecvNewGetWorldInfoNotify>>();
                   pre.ForEach(x=>{mRecv_new_get_world_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetPlayerInfoNotify.
/// </summary>
public event System.Action<RecvGetPlayerInfoNotify> Recv_get_player_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_get_player_info_notify_completed_once.ContainsKey(seq))
                    mRecv_get_player_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_player_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_get_player_info_notify_completed_once.ContainsKey(seq)) mRecv_get_player_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   // Keeping the old instance here matters because the next line points the field
                   // at a new one, and the loop must read the old entries.
                   Dictionary<int, System.Action<RecvGetPlayerInfoNotify>> pre = mRecv_get_player_info_notify_completed_once; 
                   mRecv_get_player_info_notify_completed_once = new Dictionary<int, System.Action<RecvGetPlayerInfoNotify>>();
                   pre.ForEach(x=>{mRecv_get_player_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetPlayerSeasonInfoNotify.
/// </summary>
public event System.Action<RecvGetPlayerSeasonInfoNotify> Recv_get_player_season_info_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_get_player_season_info_notify_completed_once.ContainsKey(seq))
                    mRecv_get_player_season_info_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_player_season_info_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_get_player_season_info_notify_completed_once.ContainsKey(seq)) mRecv_get_player_season_info_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvGetPlayerSeasonInfoNotify>> pre = mRecv_get_player_season_info_notify_completed_once; 
                   mRecv_get_player_season_info_notify_completed_once = new Dictionary<int, System.Action<RecvGetPlayerSeasonInfoNotify>>();
                   pre.ForEach(x=>{mRecv_get_player_season_info_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                // Each add registers a new closure pair even when the key already had an entry.
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetPlayerTutorialIdNotify, keyed by the next sequence.
/// </summary>
public event System.Action<RecvGetPlayerTutorialIdNotify> Recv_get_player_tutorial_id_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_get_player_tutorial_id_notify_completed_once.ContainsKey(seq))
                    mRecv_get_player_tutorial_id_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_player_tutorial_id_notify_completed_once[seq] += value;
                // After this runs, a later add that computes the same key starts a fresh entry
                // instead of joining the removed one.
                System.Action register = () => {if(mRecv_get_player_tutorial_id_notify_completed_once.ContainsKey(seq)) mRecv_get_player_tutorial_id_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvGetPlayerTutorialIdNotify>> pre = mRecv_get_player_tutorial_id_notify_completed_once; 
                   mRecv_get_player_tutorial_id_notify_completed_once = new Dictionary<int, System.Action<RecvGetPlayerTutorialIdNotify>>();
                   pre.ForEach(x=>{mRecv_get_player_tutorial_id_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvNewGetPlayerInfoR.
/// </summary>
public event System.Action<RecvNewGetPlayerInfoR> Recv_new_get_player_info_r_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                // Under the same sequence, this entry is separate from the RecvGetPlayerInfoNotify
                // entry, because each event keeps its own dictionary.
                if (!mRecv_new_get_player_info_r_completed_once.ContainsKey(seq))
                    mRecv_new_get_player_info_r_completed_once.Add(seq, value);
                else
                    mRecv_new_get_player_info_r_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_new_get_player_info_r_completed_once.ContainsKey(seq)) mRecv_new_get_player_info_r_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvNewGetPlayerInfoR>> pre = mRecv_new_get_player_info_r_completed_once; 
                   mRecv_new_get_player_info_r_completed_once = new Dictionary<int, System.Action<RecvNewGetPlayerInfoR>>();
                   pre.ForEach(x=>{mRecv_new_get_player_info_r_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            remove
            {
            }
        }
/// <summary>
/// One-shot handlers for RecvGetTeamPowerNotify, keyed by the next sequence like the fourteen
/// events above.
/// </summary>
public event System.Action<RecvGetTeamPowerNotify> Recv_get_team_power_notify_completed_once
        {
            add
            {
                int existingSeq = getEngine().getSeq() + 1;
                int seq = existingSeq > getEngine().getSeqMax() ? existingSeq % getEngine().getSeqMax() : existingSeq;
                if (!mRecv_get_team_power_notify_completed_once.ContainsKey(seq))
                    mRecv_get_team_power_notify_completed_once.Add(seq, value);
                else
                    mRecv_get_team_power_notify_completed_once[seq] += value;
                System.Action register = () => {if(mRecv_get_team_power_notify_completed_once.ContainsKey(seq)) mRecv_get_team_power_notify_completed_once.Remove(seq);};
                System.Action rewind = ()=>{
                   Dictionary<int, System.Action<RecvGetTeamPowerNotify>> pre = mRecv_get_team_power_notify_completed_once; 
                   mRecv_get_team_power_notify_completed_once = new Dictionary<int, System.Action<RecvGetTeamPowerNotify>>();
                   // Handlers keep their subscription order within each moved entry, because the
                   // combined delegate is copied as a single value.
                   pre.ForEach(x=>{mRecv_get_team_power_notify_completed_once.Add(x.Key + 1, x.Value);});
                };
                AddSequenceAction(seq, register, rewind);

            }
            // Empty like the others, so unsubscribing from this event has no effect.
            remove
            {
            }
        }

    }

}
