/*
 * Runs the end-of-run result sequence as a chain of mSingleTask steps, each of which advances only
 * when its onEnded callback fires. The chain totals the gained exp, plays the clear logo, records
 * rank changes, opens the result dialog and animates level-up alongside the exp record. It then
 * shows the bonus rank, waits for the dialog to close, and shows the team rank and draft dialogs
 * before calling That.Finish. Before the chain starts, OnBegin computes the longest exp gauge
 * animation over all parameters and uses it as the result duration. mTotalExp is written in the
 * first step and read later by the record display and Save, so the step order matters.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.UI;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Common.Settings;
using Selsatia.Utility;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class ResultScene : SugorokuStateSceneBase
    {
        private ResultDialog ResultDialog
        {
            get { return That.DialogUI.ResultDialog; }
        }

        private MemberDataWithMst NurtureMemberData
        {
            get { return MngSugorokuInfo.ResultData.NurtureMemberData; }
        }

        private MemberDataWithMst StartMemberData
        {
            get { return this.StatusExpData.StartData; }
        }

        private StatusExpData StatusExpData
        {
            get { return this.That.PlayerData.StatusExpData; }
        }

        private ResultData ResultData
        {
            get { return MngSugorokuInfo.ResultData; }
        }

        private SingleTask mSingleTask = new SingleTask();
        private MultiTask mMultiTask = new MultiTask();
        
        public override void OnBegin()
        {
            float maxTime = 0f;

            // 一番長いGetExp取得し
            this.StartMemberData.UseParamListAtTopPosition.ForEach(paramType =>
            {
                // A parameter's time is ExpUpSpeed × (start rate + levels gained + (1 − end
                // rate)). Example: speed 1, start rate 0.25, 2 levels, end rate 0.5 gives 0.25 + 2
                // + 0.5 = 2.75.
                float oldExpRate = CharacterExpInfoUtility.GetExpRate(this.StartMemberData.GetExp(paramType), this.StartMemberData.GetLevel(paramType), this.StartMemberData.IsLevelMax(paramType));
                float curExpRate = 1f - CharacterExpInfoUtility.GetExpRate(this.NurtureMemberData.GetExp(paramType), this.NurtureMemberData.GetLevel(paramType), this.NurtureMemberData.IsLevelMax(paramType));
                float upLevel = Math.Abs(this.NurtureMemberData.GetLevel(paramType) - this.StartMemberData.GetLevel(paramType));
                float time = 0f;
                time += SugorokuSettings.ExpUpSpeed * oldExpRate;
                time += SugorokuSettings.ExpUpSpeed * upLevel;
                time += SugorokuSettings.ExpUpSpeed * curExpRate;
                if (maxTime < time)
                {
                    maxTime = time;
                }
            });
            // Sets a floor of one ExpUpSpeed, so the animation keeps a minimum length even when no
            // parameter changed.
            maxTime = Math.Max(SugorokuSettings.ExpUpSpeed, maxTime);

            // ロゴ再生
            this.mSingleTask.Clear();

            this.mSingleTask.Add("Start Result", onEnded =>
            {
                this.That.SoundPlayer.StopAllParamUp();
                // Totals the exp here so that mTotalExp is ready before the record step reads it.
                CreateTotalExp(() => onEnded.Call());
            });

            this.mSingleTask.Add("Play Logo", onEnded =>
            {
                That.SoundPlayer.Clear(That.ClearRank);
                // onEnded is passed straight through, so the chain waits on the logo playback's
                // completion callback.
                this.That.Lwf.Result(this.That.ClearRank, SugorokuManager.BonusRate, onEnded);
            });

            this.mSingleTask.Add("Create Data", onEnded =>
            {
                CreateRankUpData(onEnded);
            });

            this.mSingleTask.Add("Result OpenDialog", onEnded =>
            {
                // The handler is attached before Open is called, and it is what moves the chain on
                // once the dialog has opened.
                ResultDialog.mOpenedOnce += () => onEnded.Call();
                ResultDialog.SetMemberData(StartMemberData, NurtureMemberData);

                // 仰け反り状態ならロゴ
                var isLogo = MngSugorokuInfo.NpcDataList.Any(c => c.TownCharaMst.TownCharaEffectType == TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL);
                ResultDialog.Open(
                    SugorokuManager.IsClear,
                    ResultData,
                    this.That.PlayerData.ItemData.List,
                    0,
                    isLogo
                );

                // Closing stays blocked until the close-wait step sets this back to true, so the
                // animations cannot be cut off by a close.
                ResultDialog.IsCloseEnable = false;
                ResultDialog.SetFilterEnable(true);
            });

            this.mSingleTask.Add("WaitTime", onEnded => SugorokuManager.WaitTime(onEnded, 0.5f));

            // dialogが開いて最初の起動まで待つ
            this.mSingleTask.Add("Result First OpenDialog ～ Clear Exp", onEnded =>
            {
                // 連打で一気に終われるように
                ResultDialog.mReleaseFilterOne += () => ResultDialog.SkipResultRecord();
                ResultDialog.mReleaseFilterOne += () => ResultDialog.Skip();

                // The multi-task holds both animations, and its Play callback stops the param-up
                // sound and ends this step.
                this.mMultiTask.Clear();

                this.mMultiTask.Add(onNext => ResultDialog.StartLevelUp(onNext));

                this.mMultiTask.Add(onNext =>
                {
                    // The record counter starts from 0 and targets the total computed in the first
                    // step.
                    ResultDialog.SetResultRecord(0, mTotalExp);
                    ResultDialog.StartResult(maxTime, () =>
                    {
                        // Save runs only after the result animation completes, so the new-record
                        // flash comes at the end of the count-up.
                        this.Save();
                        onNext.Call();
                    });
                });

                this.That.SoundPlayer.ParamUp(PARAM_TYPE.MAX);

                // マルチで走らせてから閉じる
                this.mMultiTask.Play(() =>
                {
                    this.That.SoundPlayer.StopAllParamUp();
                    onEnded.Call();
                });
            });

            this.mSingleTask.Add(onEnded => this.OpenBonusRankDialog(onEnded));
            this.mSingleTask.Add(onEnded =>
            {
                this.That.ResumeTutorial();
                ResultDialog.SetFilterEnable(false);
                onEnded.Call();
            });

            // クローズボタンを押すまで待つ
            this.mSingleTask.Add(onEnded =>
            {
                this.ResultDialog.mStartedCloseOnce += () =>
                {
                    this.That.ResumeTutorial();
                    // The close animation gets a null callback, so nothing waits for it; only the
                    // completed close below advances the chain.
                    this.That.Lwf.ResultClose(SugorokuManager.ClearRank, null);
                };
                this.ResultDialog.mClosedOnce += () => onEnded.Call();
                // Closing becomes possible only now, after both handlers are attached.
                this.ResultDialog.IsCloseEnable = true;
            });


            this.mSingleTask.Add(onEnded => this.OpenTeamRankDialog(onEnded));

            this.mSingleTask.Add(onEnded => SugorokuManager.OpenDraftDialog(onEnded, false));

            this.mSingleTask.Add(onEnded =>
            {
                this.That.SoundPlayer.Stop();
                onEnded.Call();
            });
            // That.Finish is called only after every queued step has signalled its end.
            this.mSingleTask.Play(() => this.That.Finish());
        }

        /// <summary>
        /// ステータスアップ情報を作成
        /// </summary>
        private void CreateRankUpData(Action onComplete = null)
        {
            var oldData = StartMemberData;
            var nextData = NurtureMemberData;

            var paramTypes = nextData.UseParamList;
            paramTypes.ForEach(paramType =>
            {
                var oldRank = CharacterInfoUtility.GetParamRank(oldData.GetParamValue(paramType));
                var nextRank = CharacterInfoUtility.GetParamRank(nextData.GetParamValue(paramType));
                // True only when the parameter reached its level cap during this run, not when it
                // was already capped at the start.
                var isNewLevelMax = (!oldData.IsLevelMax(paramType) && nextData.IsLevelMax(paramType));
                SugorokuManager.AddRankUpData(paramType, oldRank, nextRank, isNewLevelMax);
            });

            onComplete.Call();
        }

        private void OpenBonusRankDialog( Action onComplete = null )
        {
            SugorokuManager.OpenParamUp( onComplete );
        }
        
        private void OpenTeamRankDialog( Action onClosed = null )
        {
            // Compares the team power stored at the start of the run with the current power.
            var startPower  = GameData.SceneData.SugorokuData.StartTeamPower;
            var endPower    = MngAllMemberInfoList.TeamPower;
            
            Common.FrontDialogUI.DialogUI.TeamRankDialogUI.Open( startPower, endPower, onClosed );
        }

        private int mTotalExp;

        private void CreateTotalExp(Action onComplete = null)
        {
            var list = StatusExpData.GetAddExpList();
            mTotalExp = 0;

            // ステータス効果により上がるEXPを加算
            list.ForEach(c =>
            {
                // Adds the Value of every entry in the status-effect exp list; values may be
                // negative.
                this.mTotalExp += c.Value;
            });

            // クリアボーナスで上がるEXPを加算
            int bonusExp = ResultData.ClearBonusExpData.Select(c => c.add_exp).Sum();
            mTotalExp += bonusExp;
            // Clamped at zero. Example: entries 30 and −50 with a bonus of 10 sum to −10, which
            // becomes 0.
            mTotalExp = Mathf.Max(0, mTotalExp);

            onComplete.Call();
        }

        private void Save()
        {
            // Only a total strictly above the cached record counts as new; a tie neither flashes
            // nor overwrites.
            if (GameData.CacheData.LoadToInt(CacheDataType.SUGOROKU_RESULT_RECORD) < this.mTotalExp)
            {
                this.That.SoundPlayer.Flash();
                ResultDialog.ActiveNewRecord();
                GameData.CacheData.Save(CacheDataType.SUGOROKU_RESULT_RECORD, this.mTotalExp);
            }
        }

        public override void OnUpdate() { }
        public override void OnEnd() { }
    }
}
