/*
 * Runs the stadium level-up sequence through static members that act on one stored instance.
 * DoAwake stores that instance, and every static call depends on it having run. PlayStart
 * registers the effect's end on the dialog's start-of-close event, registers Open on the effect's
 * open-dialog event, and then starts the effect. Open queues the explanation cut-ins to run once
 * the dialog has closed, then fills the level, reward text and building image. When the cut-ins
 * finish, Complete fires CompletedOnce a single time.
 */
using Selsatia.Common.Users;
using Selsatia.Manager;
using SydeRel;
using LordaNia;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// スタジアムのレベルアップダイアログUI制御クラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class StadiumLevelUpDialog : DialogBaseComponent
    {
        #region UnityEditorでの設定値
        /// <summary>レベルの数字を表示するコンポーネント</summary>
        [SerializeField]
        private NumberSpriteUI mNumberSpriteUI;

        /// <summary>スタジアムの画像</summary>
        [SerializeField]
        private SpriteUI mStadiumImgUI;

        /// <summary>更新された報酬</summary>
        [SerializeField]
        private LabelUI mRewardUI;

        /// <summary>閉じる</summary>
        [SerializeField]
        private ButtonUI mCloseButton;
        #endregion UnityEditorでの設定値

        /// <summary>Instance</summary>
        private static StadiumLevelUpDialog mInstance;

        /// <summary>閉じる動作の開始前に一度だけ実行するイベント</summary>
        public static event Action StartedCloseOnce
        {
            // Forwards to the stored instance; subscribing before any instance has run DoAwake
            // throws a NullReferenceException.
            add { mInstance.mStartedCloseOnce += value; }
            remove { mInstance.mStartedCloseOnce -= value; }
        }
        /// <summary>閉じた後の演出が全て完了した際に一度だけ実行するイベント</summary>
        private event Action mCompletedOnce = () => { };
        /// <summary>閉じた後の演出が全て完了した際に一度だけ実行するイベント</summary>
        public static event Action CompletedOnce
        {
            // Same forwarding as StartedCloseOnce; handlers collect here until Complete runs them.
            add { mInstance.mCompletedOnce += value; }
            remove { mInstance.mCompletedOnce -= value; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        protected override void DoAwake()
        {
            // The most recently awakened dialog becomes the target of every static member.
            mInstance = this;

            //戻るボタンが押下された際の処理を設定
            mCloseButton.mReleased += Close;
        }

        /// <summary>
        /// ダイアログ 実行開始処理
        /// </summary>
        public static void PlayStart(uint beforeLevel, uint afterLevel)
        {
            //閉じる演出が始まる時に呼ばれる関数にエフェクト終了処理を追加
            StartedCloseOnce += () =>
            {
                //ダイアログを消し始めるのと同じタイミングでエフェクト終了処理
                StadiumLevelUpEffectUI.PlayEnd();
            };

            //ダイアログを開くタイミングのイベントにスタジアムアップダイアログのOpen処理
            StadiumLevelUpEffectUI.mOpenDialogOnce += () => Open(beforeLevel, afterLevel);

            //エフェクト開始処理
            StadiumLevelUpEffectUI.PlayStartLevelUp();
        }

        /// <summary>
        /// 開く
        /// </summary>
        public static void Open(
            uint beforeLevel,
            uint afterLevel)
        {
            //演出の終了時にダイアログが閉じた際の処理を登録
            mInstance.mClosedOnce += () =>
            {
                //リザルト遷移前に先に演出を再生して置く処理群
                var singleTask = new SingleTask();
                // The first-time level-up cut-in is always queued, and each cut-in receives
                // OnEnded as its completion callback.
                singleTask.Add(OnEnded =>
                {
                    MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.STADIUM_LEVEL_UP_FIRST, OnEnded);
                });

                //一定のレベル以上の場合はCutInを再生
                if (afterLevel >= Settings.StadiumLevelUpSettings.CutInLevel)
                {
                    // Added only when the new level is at or above the configured CutInLevel.
                    singleTask.Add(OnEnded =>
                    {
                        MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.STADIUM_LEVEL_UP_LOW, OnEnded);
                    });
                }
                //レベルマックスの場合に表示する再生
                if (MngMyTownData.StadiumInfo.IsLevelMax)
                {
                    // This checks the current stadium data held by MngMyTownData at close time,
                    // not afterLevel.
                    singleTask.Add(OnEnded =>
                    {
                        MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.STADIUM_LEVEL_MAX, OnEnded);
                    });
                }

                //演出群の実行が終わったら完了処理を呼び出す
                singleTask.Play(mInstance.Complete);
            };

            //スタジアム建物の画像データ
            var spriteData = ClBuildingBaseTable.Items.FindClBuildingSpriteSettingsMst(
                BUILDING_CATEGORY.STADIUM,
                afterLevel);

            //データ反映
            var itemList = StadiumRewardData.CreateStadiumRewardDatas(beforeLevel, afterLevel).ToList();
            // The reward list covers every level between beforeLevel and afterLevel, and it is
            // built before the dialog opens.
            mInstance.Open();
            mInstance.mNumberSpriteUI.SetText(afterLevel);

            //報酬内容の反映
            bool isRewardData = itemList.Count > 0;
            // Same reward-text rule as the stadium detail dialog: none, one, or several rewards,
            // with only the first description shown.
            bool isTwoRewardData = itemList.Count > 1;

            //スタジアムのレベルアップ報酬が有れば種類を取得してない場合は無しの文字列にする
            string rewardStr = isRewardData ? itemList[0].Description : SYSTEM_TEXT_ID.MyPage_StadiumRewardNone.ToText();

            string rewardFormat = isTwoRewardData
                ? SYSTEM_TEXT_ID.MyPage_StadiumRewardMultiFormat.ToText()
                : SYSTEM_TEXT_ID.MyPage_StadiumRewardFormat.ToText();
            // The reward label is set before the image branch, so it is filled even when no sprite
            // data exists.
            mInstance.mRewardUI.SetText(rewardFormat.FormatWith(rewardStr));

            //スタジアム画像の反映
            mInstance.mStadiumImgUI.Active = false;
            if (spriteData == null)
            {
                // With no sprite settings for this level, the image stays hidden; the close
                // handler was already registered.
                return;
            }
            AtlasManager.LoadToAtlasName(
                spriteData.AtlasName,
                uiAtlas =>
                {
                    // The image is shown only after its atlas has loaded.
                    mInstance.mStadiumImgUI.Active = true;
                    mInstance.mStadiumImgUI.Atlas = uiAtlas;
                    mInstance.mStadiumImgUI.SetSpriteNameAndSnapIfNotNull(spriteData.SpriteName);
                    mInstance.mStadiumImgUI.MakePixelPerfectToDefaultSize();
                });
        }

        /// <summary>
        /// 終了時処理
        /// </summary>
        private void Complete()
        {
            //1度だけ呼ばれるイベントを呼ぶ
            var tmp = mCompletedOnce;
            // The handlers are swapped out before they are called, so each runs once, and any
            // handler added during the call waits for the next completion.
            mCompletedOnce = () => { };
            tmp.Call();
        }
    }
}
