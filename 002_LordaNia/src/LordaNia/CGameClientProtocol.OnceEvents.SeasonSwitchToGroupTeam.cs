/*
 * Lets callers attach one-shot handlers for sixteen kinds of received messages. Each handler is
 * stored in a dictionary field keyed by a predicted sequence number instead of a delegate field.
 * Every add accessor predicts that number as the engine's current sequence plus one, wrapped by
 * the engine's maximum, and merges the handler into any delegate already stored under that key. It
 * then registers two callbacks with AddSequenceAction under the same number: one drops the entry
 * on failure, and one shifts every key in that dictionary up by one on retry. Every remove
 * accessor is empty, so -= never detaches a handler.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Network;
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol : BaseWWWProtocol
    {
        /// <summary>
        /// One-shot subscription for RecvGetSwitchSeasonDataR. The handler goes into
        /// mRecv_get_switch_season_data_r_completed_once under a sequence number, and no ordinary
        /// backing delegate exists.
        /// </summary>
        public event System.Action<RecvGetSwitchSeasonDataR> Recv_get_switch_season_data_r_completed_once
        {
          add
          {
            // Predicts the sequence number of the next request as the engine's current value plus
            // one. The key depends on the moment of the add, so handlers added at different times
            // can land under different keys.
            var nextSeq = getEngine().getSeq() + 1;
            // Wraps only when the maximum is exceeded. With a maximum of 100, a current value of
            // 100 gives nextSeq 101 and seq 1. A current value of 99 gives nextSeq 100, which is
            // kept because the test is strictly greater.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            // The first handler for a number creates the entry. Dictionary.Add throws on an
            // existing key, so the check is needed before adding.
            if (!this.mRecv_get_switch_season_data_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_switch_season_data_r_completed_once.Add(seq, value);
            }
            else {
                // A second handler under the same number is combined into a multicast delegate.
                // Both run, in the order they were added, when that entry is invoked.
                var recvValue = this.mRecv_get_switch_season_data_r_completed_once[seq];
                recvValue += value;
                this.mRecv_get_switch_season_data_r_completed_once[seq] = recvValue;
            }
            // The lambda captures seq, so it removes only the key computed for this registration.
            // It reads the field when it runs, so it looks in whichever dictionary the field holds
            // at that moment.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_get_switch_season_data_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_switch_season_data_r_completed_once.Remove(seq);
              }
            };
            // Shifts every entry of this event's dictionary, not just this handler's, up one key.
            // For example, handlers at 7 and 8 end up at 8 and 9.
            Action issueRetry = () => {
                  var mRecv_get_switch_season_data_r_completed_onceNew = this.mRecv_get_switch_season_data_r_completed_once;
                  // A new dictionary is assigned first, and the old one is kept in a local. The
                  // loop therefore reads one instance while filling another, and the shifted keys
                  // cannot collide with unshifted ones.
                  this.mRecv_get_switch_season_data_r_completed_once = new Dictionary<int, Action<RecvGetSwitchSeasonDataR>>();
                  mRecv_get_switch_season_data_r_completed_onceNew.ForEach(i => {
                    this.mRecv_get_switch_season_data_r_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // Registers the failure and retry callbacks under the predicted number, so they are
            // tied to that one sequence value.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// Same pattern for RecvShowSwitchSeasonR, with its own dictionary. Handlers of different
        /// message types never share an entry, even under the same sequence number.
        /// </summary>
        public event System.Action<RecvShowSwitchSeasonR> Recv_show_switch_season_r_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // Example at the wrap point: with a maximum of 50 and a current value of 50, nextSeq
            // is 51 and 51 % 50 gives 1.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_show_switch_season_r_completed_once.ContainsKey(seq)) {
                this.mRecv_show_switch_season_r_completed_once.Add(seq, value);
            }
            else {
                // The read, combine and write-back steps are needed because a delegate is
                // immutable. The += builds a new delegate that must be stored back under the key.
                var recvValue = this.mRecv_show_switch_season_r_completed_once[seq];
                recvValue += value;
                this.mRecv_show_switch_season_r_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_show_switch_season_r_completed_once.ContainsKey(seq)) {
                this.mRecv_show_switch_season_r_completed_once.Remove(seq);
              }
            };
            // Retry rebuilds this dictionary with each key plus one, e.g. a single entry at 12
            // moves to 13.
            Action issueRetry = () => {
                  var mRecv_show_switch_season_r_completed_onceNew = this.mRecv_show_switch_season_r_completed_once;
                  this.mRecv_show_switch_season_r_completed_once = new Dictionary<int, Action<RecvShowSwitchSeasonR>>();
                  mRecv_show_switch_season_r_completed_onceNew.ForEach(i => {
                    this.mRecv_show_switch_season_r_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvGetSwitchSeasonR. Adding computes the key, stores or
        /// merges the handler, then registers the cleanup callbacks.
        /// </summary>
        public event System.Action<RecvGetSwitchSeasonR> Recv_get_switch_season_r_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // Any current value below the maximum yields current plus one unchanged. A current
            // value of 3 gives 4.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_get_switch_season_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_switch_season_r_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_get_switch_season_r_completed_once[seq];
                recvValue += value;
                this.mRecv_get_switch_season_r_completed_once[seq] = recvValue;
            }
            // On failure the whole entry for seq is dropped, including every handler merged into
            // it by earlier adds with the same number.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_get_switch_season_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_switch_season_r_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_get_switch_season_r_completed_onceNew = this.mRecv_get_switch_season_r_completed_once;
                  this.mRecv_get_switch_season_r_completed_once = new Dictionary<int, Action<RecvGetSwitchSeasonR>>();
                  mRecv_get_switch_season_r_completed_onceNew.ForEach(i => {
                    this.mRecv_get_switch_season_r_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // The retry and failure callbacks both act on mRecv_get_switch_season_r_completed_once
            // only, never on the other events' dictionaries.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvGetSeasonRewardR. It follows the same keying, merge and
        /// cleanup rules as the events above.
        /// </summary>
        public event System.Action<RecvGetSeasonRewardR> Recv_get_season_reward_r_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_get_season_reward_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_season_reward_r_completed_once.Add(seq, value);
            }
            else {
                // When two subscribers add before the engine sequence changes, both compute the
                // same seq and end up in this combined delegate.
                var recvValue = this.mRecv_get_season_reward_r_completed_once[seq];
                recvValue += value;
                this.mRecv_get_season_reward_r_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_get_season_reward_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_season_reward_r_completed_once.Remove(seq);
              }
            };
            // Entries added after this closure was created are also shifted when it runs, because
            // it walks the field's current contents rather than a snapshot taken at add time.
            Action issueRetry = () => {
                  var mRecv_get_season_reward_r_completed_onceNew = this.mRecv_get_season_reward_r_completed_once;
                  this.mRecv_get_season_reward_r_completed_once = new Dictionary<int, Action<RecvGetSeasonRewardR>>();
                  mRecv_get_season_reward_r_completed_onceNew.ForEach(i => {
                    this.mRecv_get_season_reward_r_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonRankingNotify. The handler is keyed by sequence
        /// number exactly like the response events.
        /// </summary>
        public event System.Action<RecvSeasonRankingNotify> Recv_season_ranking_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // For a maximum of 1000 and a current value of 1000, the key is 1001 % 1000, which is
            // 1.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_ranking_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_ranking_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_season_ranking_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_ranking_notify_completed_once[seq] = recvValue;
            }
            // The ContainsKey test lets this run harmlessly after the entry has already been
            // removed or moved by a retry.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_ranking_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_ranking_notify_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_season_ranking_notify_completed_onceNew = this.mRecv_season_ranking_notify_completed_once;
                  this.mRecv_season_ranking_notify_completed_once = new Dictionary<int, Action<RecvSeasonRankingNotify>>();
                  mRecv_season_ranking_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_ranking_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonRewardNotify, held in
        /// mRecv_season_reward_notify_completed_once.
        /// </summary>
        public event System.Action<RecvSeasonRewardNotify> Recv_season_reward_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_reward_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_reward_notify_completed_once.Add(seq, value);
            }
            else {
                // Merging keeps earlier handlers. Adding the same delegate twice makes it appear
                // twice in the invocation list.
                var recvValue = this.mRecv_season_reward_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_reward_notify_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_reward_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_reward_notify_completed_once.Remove(seq);
              }
            };
            // After this runs, an entry that sat at key 20 is found at key 21 instead.
            Action issueRetry = () => {
                  var mRecv_season_reward_notify_completed_onceNew = this.mRecv_season_reward_notify_completed_once;
                  this.mRecv_season_reward_notify_completed_once = new Dictionary<int, Action<RecvSeasonRewardNotify>>();
                  mRecv_season_reward_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_reward_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonSkillNotify. Each add registers a separate pair of
        /// callbacks with AddSequenceAction, even when the handler was merged into an existing
        /// entry.
        /// </summary>
        public event System.Action<RecvSeasonSkillNotify> Recv_season_skill_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // The wrap uses the engine's maximum read at this moment, so the key depends on both
            // current engine values.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_skill_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_skill_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_season_skill_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_skill_notify_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_skill_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_skill_notify_completed_once.Remove(seq);
              }
            };
            // The replaced dictionary is discarded after copying, so code keeping a reference to
            // the old one would see stale keys.
            Action issueRetry = () => {
                  var mRecv_season_skill_notify_completed_onceNew = this.mRecv_season_skill_notify_completed_once;
                  this.mRecv_season_skill_notify_completed_once = new Dictionary<int, Action<RecvSeasonSkillNotify>>();
                  mRecv_season_skill_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_skill_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonRetireNotify, stored in its own sequence-keyed
        /// dictionary.
        /// </summary>
        public event System.Action<RecvSeasonRetireNotify> Recv_season_retire_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_retire_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_retire_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_season_retire_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_retire_notify_completed_once[seq] = recvValue;
            }
            // The failure callback removes, and the retry callback moves, the same dictionary's
            // entries. Which runs first decides which key the failure callback finds.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_retire_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_retire_notify_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_season_retire_notify_completed_onceNew = this.mRecv_season_retire_notify_completed_once;
                  this.mRecv_season_retire_notify_completed_once = new Dictionary<int, Action<RecvSeasonRetireNotify>>();
                  mRecv_season_retire_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_retire_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // Registration comes after the entry is stored, so the entry already exists when
            // AddSequenceAction receives the callbacks.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonSupplyNotify. An add with a null handler is stored
        /// as a null entry or merged as a no-op by +=.
        /// </summary>
        public event System.Action<RecvSeasonSupplyNotify> Recv_season_supply_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_supply_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_supply_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_season_supply_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_supply_notify_completed_once[seq] = recvValue;
            }
            // Removes the entry for seq, so handlers stored under it are dropped from this
            // dictionary.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_supply_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_supply_notify_completed_once.Remove(seq);
              }
            };
            // Shifting rebuilds the dictionary in the iteration order of the old one. Because all
            // keys move by the same amount, no two land on the same key.
            Action issueRetry = () => {
                  var mRecv_season_supply_notify_completed_onceNew = this.mRecv_season_supply_notify_completed_once;
                  this.mRecv_season_supply_notify_completed_once = new Dictionary<int, Action<RecvSeasonSupplyNotify>>();
                  mRecv_season_supply_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_supply_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSeasonRetireMemberDataNotify. It uses the same
        /// predicted-sequence keying as its neighbours.
        /// </summary>
        public event System.Action<RecvSeasonRetireMemberDataNotify> Recv_season_retire_member_data_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // A nextSeq of exactly the maximum stays unwrapped, so keys range from 1 up to the
            // maximum inclusive once wrapping has happened.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_season_retire_member_data_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_retire_member_data_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_season_retire_member_data_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_season_retire_member_data_notify_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_season_retire_member_data_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_season_retire_member_data_notify_completed_once.Remove(seq);
              }
            };
            // Each entry is re-added under Key + 1 with its delegate unchanged, so merged handlers
            // stay together.
            Action issueRetry = () => {
                  var mRecv_season_retire_member_data_notify_completed_onceNew = this.mRecv_season_retire_member_data_notify_completed_once;
                  this.mRecv_season_retire_member_data_notify_completed_once = new Dictionary<int, Action<RecvSeasonRetireMemberDataNotify>>();
                  mRecv_season_retire_member_data_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_season_retire_member_data_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvSwitchSeasonConfirmNotify, held in
        /// mRecv_switch_season_confirm_notify_completed_once.
        /// </summary>
        public event System.Action<RecvSwitchSeasonConfirmNotify> Recv_switch_season_confirm_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_switch_season_confirm_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_switch_season_confirm_notify_completed_once.Add(seq, value);
            }
            else {
                // Example: a handler A already at key 5, then handler B added with key 5, leaves
                // A+B at 5.
                var recvValue = this.mRecv_switch_season_confirm_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_switch_season_confirm_notify_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_switch_season_confirm_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_switch_season_confirm_notify_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_switch_season_confirm_notify_completed_onceNew = this.mRecv_switch_season_confirm_notify_completed_once;
                  this.mRecv_switch_season_confirm_notify_completed_once = new Dictionary<int, Action<RecvSwitchSeasonConfirmNotify>>();
                  mRecv_switch_season_confirm_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_switch_season_confirm_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // The captured seq in both callbacks equals the key used here, so cleanup addresses
            // this registration's entry.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvPrevSeasonRankingNotify. It is handled identically to
        /// RecvSeasonRankingNotify, but with a separate dictionary.
        /// </summary>
        public event System.Action<RecvPrevSeasonRankingNotify> Recv_prev_season_ranking_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_prev_season_ranking_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_prev_season_ranking_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_prev_season_ranking_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_prev_season_ranking_notify_completed_once[seq] = recvValue;
            }
            // Clearing on failure stops a later message with the same sequence number from
            // reaching handlers left over from a failed request.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_prev_season_ranking_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_prev_season_ranking_notify_completed_once.Remove(seq);
              }
            };
            // The retry shift applies only to this event's dictionary. Other events shift only
            // through their own retry callbacks.
            Action issueRetry = () => {
                  var mRecv_prev_season_ranking_notify_completed_onceNew = this.mRecv_prev_season_ranking_notify_completed_once;
                  this.mRecv_prev_season_ranking_notify_completed_once = new Dictionary<int, Action<RecvPrevSeasonRankingNotify>>();
                  mRecv_prev_season_ranking_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_prev_season_ranking_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvGetTeamDetailInfoR, keyed by the predicted sequence number
        /// of the next request.
        /// </summary>
        public event System.Action<RecvGetTeamDetailInfoR> Recv_get_team_detail_info_r_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // Example: with a maximum of 255 and a current value of 10, the key is 11, with no
            // wrap.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_get_team_detail_info_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_team_detail_info_r_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_get_team_detail_info_r_completed_once[seq];
                recvValue += value;
                this.mRecv_get_team_detail_info_r_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_get_team_detail_info_r_completed_once.ContainsKey(seq)) {
                this.mRecv_get_team_detail_info_r_completed_once.Remove(seq);
              }
            };
            // Keys 1, 2 and 3 become 2, 3 and 4 after this runs. The number of entries stays the
            // same.
            Action issueRetry = () => {
                  var mRecv_get_team_detail_info_r_completed_onceNew = this.mRecv_get_team_detail_info_r_completed_once;
                  this.mRecv_get_team_detail_info_r_completed_once = new Dictionary<int, Action<RecvGetTeamDetailInfoR>>();
                  mRecv_get_team_detail_info_r_completed_onceNew.ForEach(i => {
                    this.mRecv_get_team_detail_info_r_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvTeamDetailNotify, stored in
        /// mRecv_team_detail_notify_completed_once.
        /// </summary>
        public event System.Action<RecvTeamDetailNotify> Recv_team_detail_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_team_detail_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_team_detail_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_team_detail_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_team_detail_notify_completed_once[seq] = recvValue;
            }
            // Only the key captured at add time is removed. Entries added under other sequence
            // numbers stay in place.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_team_detail_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_team_detail_notify_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_team_detail_notify_completed_onceNew = this.mRecv_team_detail_notify_completed_once;
                  this.mRecv_team_detail_notify_completed_once = new Dictionary<int, Action<RecvTeamDetailNotify>>();
                  mRecv_team_detail_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_team_detail_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // AddSequenceAction receives the pair for this handler's sequence number, alongside
            // any pairs from earlier adds with the same number.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvTeamFutureNotify, following the same store, merge and
        /// cleanup steps.
        /// </summary>
        public event System.Action<RecvTeamFutureNotify> Recv_team_future_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_team_future_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_team_future_notify_completed_once.Add(seq, value);
            }
            else {
                // The stored delegate is fetched, extended and written back, so the dictionary
                // keeps one combined delegate per key.
                var recvValue = this.mRecv_team_future_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_team_future_notify_completed_once[seq] = recvValue;
            }
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_team_future_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_team_future_notify_completed_once.Remove(seq);
              }
            };
            // Running this twice moves an entry from 4 to 6, because each run adds one to every
            // key.
            Action issueRetry = () => {
                  var mRecv_team_future_notify_completed_onceNew = this.mRecv_team_future_notify_completed_once;
                  this.mRecv_team_future_notify_completed_once = new Dictionary<int, Action<RecvTeamFutureNotify>>();
                  mRecv_team_future_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_team_future_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }

        /// <summary>
        /// One-shot subscription for RecvGroupTeamNotify, the last of the sequence-keyed one-shot
        /// events here.
        /// </summary>
        public event System.Action<RecvGroupTeamNotify> Recv_group_team_notify_completed_once
        {
          add
          {
            var nextSeq = getEngine().getSeq() + 1;
            // Example: with a maximum of 9 and a current value of 9, nextSeq is 10 and the key is
            // 1. With a current value of 8, the key is 9.
            var seq = nextSeq > getEngine().getSeqMax() ? nextSeq % getEngine().getSeqMax() : nextSeq;
            if (!this.mRecv_group_team_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_group_team_notify_completed_once.Add(seq, value);
            }
            else {
                var recvValue = this.mRecv_group_team_notify_completed_once[seq];
                recvValue += value;
                this.mRecv_group_team_notify_completed_once[seq] = recvValue;
            }
            // Removes the combined delegate under seq when the request fails, so none of its
            // handlers stay registered.
            Action issueFailure = () => { // 失敗時はクリアする
              if (this.mRecv_group_team_notify_completed_once.ContainsKey(seq)) {
                this.mRecv_group_team_notify_completed_once.Remove(seq);
              }
            };
            Action issueRetry = () => {
                  var mRecv_group_team_notify_completed_onceNew = this.mRecv_group_team_notify_completed_once;
                  this.mRecv_group_team_notify_completed_once = new Dictionary<int, Action<RecvGroupTeamNotify>>();
                  mRecv_group_team_notify_completed_onceNew.ForEach(i => {
                    this.mRecv_group_team_notify_completed_once.Add(i.Key + 1, i.Value);
                });
            };

            // The failure and retry callbacks are registered under the same predicted sequence
            // number as the stored handler.
            AddSequenceAction(seq, issueFailure, issueRetry);
          }
          // nullによるイベント消去はサポート外
          remove
          {

          }
        }
    }
}
