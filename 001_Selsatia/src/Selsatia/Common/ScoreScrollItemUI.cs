/*
 * Shows one past match in a score sheet list and plays its result reveal. UpdateUI must run first:
 * it stores the index and match data that Play, SetMatchResult and the pickup checks read, and it
 * leaves the item transparent until LateUpdateUI restores full alpha. Play wraps the reveal in a
 * one-step task. If the digest info flags the match's schedule id, the reveal goes through a
 * pickup or cut-in callback first. SetMatchResult then plays a sound, tweens the result sprite's
 * scale, and writes the score when that tween finishes.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia.Common
{
    /// <summary>
    /// スコアシート用スクロールアイテム
    /// </summary>
    public class ScoreScrollItemUI : CachableMonoBehaviour
    {
        [Label("親")]
        [SerializeField] private UIBase mUIBase;

        [SerializeField]
        [Label("試合数")]
        private LabelUI mTitleUI;

        [SerializeField]
        [Label("基点")]
        private SpriteUI mBaseUI;

        [SerializeField]
        [Label("対戦相手チームロゴ")]
        private TeamLogoUI mTeamLogoUI;

        [SerializeField]
        [Label("試合結果")]
        private SpriteUI mResultUI;

        [SerializeField]
        [Label("得点数")]
        private LabelUI mScoreUI;

        private int mIndex;
        /// <summary>
        /// Holds the match shown by this item. Every later step reads it, so it keeps its default
        /// value until UpdateUI is called.
        /// </summary>
        private Users.OpponentOneMatchData mInfoData = default(Users.OpponentOneMatchData);


        #region Init, UpdateUI

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="index"></param>
        public void UpdateUI(int index, Users.OpponentOneMatchData infoData)
        {
            mIndex = index;
            mInfoData = infoData;

            // The item is hidden here and shown again by LateUpdateUI, so it stays invisible
            // between the two calls.
            mUIBase.SetAlphaIfNotNull(0f);

            mTitleUI.SetText(SYSTEM_TEXT_ID.Schedule_ResultMatchCount.FormatWith(infoData.mMatchNum));
            
            // The result sprite stays hidden until SetMatchResult reveals it.
            mResultUI.SetActiveIfNotNull(false);

            // The team logo comes from group data when the team index resolves to a group, and
            // from the real team id otherwise.
            var data = Users.MngGroupInfo.FindAtGroupIndex(infoData.mTeamIndex);
            if (data == null)
            {
                mTeamLogoUI.SetSpriteAtRealTeamId(infoData.mTeamId);
            }
            else
            {
                mTeamLogoUI.SetSpriteAtTeamData(data);
            }
        }

        public void LateUpdateUI()
        {
            mUIBase.SetAlphaIfNotNull(1f);
        }
        #endregion

        /// <summary>
        /// 試合結果を反映
        /// </summary>
        public void SetMatchResult(Action onEnded = null)
        {
            var myScore = 0;
            var otherScore = 0;

            myScore = mInfoData.mTopScore;
            otherScore = mInfoData.mBottomScore;

            // Orders the score from this side's point of view: a win puts the larger number first
            // and a loss puts the smaller one first. For example, a WIN stored as top 2, bottom 5
            // shows as 5 then 2, while draws and other results keep top then bottom.
            if (mInfoData.mMatchResult == MATCH_RESULT.WIN)
            {
                if (mInfoData.mTopScore < mInfoData.mBottomScore)
                {
                    myScore = mInfoData.mBottomScore;
                    otherScore = mInfoData.mTopScore;                    
                }
            }
            else if (mInfoData.mMatchResult == MATCH_RESULT.LOSE)
            {
                if (mInfoData.mTopScore > mInfoData.mBottomScore)
                {
                    myScore = mInfoData.mBottomScore;
                    otherScore = mInfoData.mTopScore;
                }
            }

            if (mInfoData.mMatchResult == MATCH_RESULT.WIN)
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_FLASH);
            }
            else
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_BLACK_MARK);
            }

            // Scales the result sprite using the ScoreSheetSettings effect values. The score label
            // is written only in the completion callback, once the tween ends.
            iTweenExtensions.iTweenValueTo(mResultUI.GameObject, ScoreSheetSettings.ScoreEffect_From, ScoreSheetSettings.ScoreEffect_To,
                ScoreSheetSettings.ScoreEffect_Time, ScoreSheetSettings.ScoreEffect_EaseType, ScoreSheetSettings.ScoreEffect_LoopType,
                (value) =>
                {
                    mResultUI.SetLocalScaleXY(value);
                },
                () =>
                {
                    mScoreUI.SetText(SYSTEM_TEXT_ID.MonthResult_ScoreSheet_Score.FormatWith(myScore, otherScore));
                });

            mResultUI.SetActiveIfNotNull(true);
            mResultUI.SetSpriteName(mInfoData.mMatchResult.ToSpriteName());

            // This runs right after the tween starts, not when it finishes, so the caller
            // continues while the effect and the score text are still pending.
            onEnded.Call();
        }

        /// <summary>
        /// 再生処理
        /// </summary>
        /// <param name="onPickupPlayEnd"></param>
        /// <param name="onPickupCutInEnd"></param>
        /// <param name="onComplated"></param>
        public void Play(Action<uint, Action> onPickupPlayEnd, Action<uint, Action> onPickupCutInEnd, Action onComplated)
        {
            var task = new SingleTask();
            // Pickup is checked before cut-in. Both hand their callback the schedule id and a
            // continuation, and the caller must invoke that continuation for the result to appear
            // and for onEnded to be reached.
            task.Add(onEnded =>
            {
                if (IsPickup(mIndex))
                {
                    onPickupPlayEnd.Call(mInfoData.mScheduleId, () =>
                    {
                        SetMatchResult(onEnded);
                    });
                    return;
                }
                else if (IsPickupCutIn(mIndex))
                {
                    onPickupCutInEnd.Call(mInfoData.mScheduleId, () =>
                    {
                        SetMatchResult(onEnded);
                    });
                    return;
                }
                SetMatchResult(onEnded);
            });

            task.Play(onComplated);
        }

        /// <summary>
        /// ピックアップカットイン演出を行う
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsPickupCutIn(int index)
        {
            // Decided from the stored schedule id only.
            return MngDigestInfo.AnyPickup(mInfoData.mScheduleId);
        }

        /// <summary>
        /// ピックアップ演出を行う
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>         
        public bool IsPickup(int index)
        {
            return MngDigestInfo.IsPickup(mInfoData.mScheduleId);
        }

        public Vector2 GetPosition()
        {
            // Returns the base sprite's global position, not this object's own transform.
            return mBaseUI.GlobalPosition;
        }
    }
}
