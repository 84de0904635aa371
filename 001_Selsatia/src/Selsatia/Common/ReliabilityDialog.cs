/*
 * Runs the trust (reliability) dialog for a story event: rank icon, points, a progress gauge, the
 * character portrait, a comment, a practice button and a countdown. Awake keeps a single static
 * instance, so the static Open can reach it, and Start wires the close, mission, practice and
 * reward buttons once. The instance Open stores the event data, opens the dialog and fills every
 * widget. While the dialog is open, Update refreshes the remaining time each frame and grays out
 * the practice button once the event is no longer started. Pressing practice raises
 * mReleasedSugorokuButton with the town character's unique id.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Data;
using Selsatia.Manager;
using Selsatia.Scenes.Mission;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 信頼度ダイアログのクラスです。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ReliabilityDialog : DialogBaseComponent
    {
        #region メンバ変数
        /// <summary>
        /// 唯一のインスタンスです。
        /// </summary>
        private static ReliabilityDialog mInstance = null;
        #endregion
        #region MonoDevelop
        /// <summary>
        /// Any later copy destroys its own GameObject, so the first instance stays the one that the
        /// static Open uses.
        /// </summary>
        void Awake()
        {
            if (mInstance != null)
            {
                Destroy(gameObject);
                return;
            }

            mInstance = this;
        }

        void Start()
        {
            // Start runs only on the instance that survived Awake, so these handlers are added
            // once per dialog.
            mCloseButton.mReleased += Close;

            // The mission button sets the Mission scene's default tab to the event tab before the
            // fade-out begins, so that scene opens on event missions.
            mMissionButton.mReleased += () =>
            {
                MissionScene.DefaultSelectedTabType = MISSION_TYPE.EVENT;
                LoadingManager.StartWhiteFadeOutMoveTo(SceneName.Mission);
            };
            // Practice also closes this dialog. The id callback is set separately for each Open
            // through mReleasedOnce.
            mSugorokuButton.mReleased += Close;

            mRewardButton.mReleased += () =>
            {
                // The reward dialog gets whatever event was passed to the most recent Open.
                mRewardDialog.Open(mStoryEventData);
            };
        }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 信頼度ダイアログを開きます。
        /// </summary>
        /// <param name="storyEventData">ストーリーイベントデータ</param>
        public static void Open(StoryEventDataWithMst storyEventData)
        {
            // Does nothing if no dialog instance has run Awake yet. When there is one, it opens
            // with the practice button disabled.
            if (mInstance == null) return;

            mInstance.Open(storyEventData, false);
        }
        /// <summary>
        /// 信頼度ダイアログを開きます。
        /// </summary>
        /// <param name="eventData">ストーリーイベントデータ</param>
        /// <param name="enabledSugoroku">練習ボタンを有効化するか</param>
        public void Open(StoryEventDataWithMst eventData, bool enabledSugoroku)
        {
            // The data is stored before base.Open so that UpdateRemainingTime and Update read the
            // current event.
            mStoryEventData = eventData;
            base.Open();

            // 信頼度ランクアイコン 
            mRankIcon.SetSpriteNameIfNotNull(eventData.ReliabilityRank.ToRankIconSpriteName());
            // 信頼度pt
            mPointText.SetText(SYSTEM_TEXT_ID.StoryEvent_ReliabilityPtFormat.ToText(), eventData.ReliabilityPt);
            //　キャラクター立ち絵
            string texturePath = AdventureSettings.CharaTexturePathFormat;
            // The portrait loads through a callback. When the texture arrives it is snapped to its
            // native size and then scaled by CharaTextureScale. For example, 400x600 at scale 0.5
            // becomes 200x300.
            TextureManager.Load(texturePath.FormatWith(eventData.CharaTextureName),
            (texture) =>
            {
                mCharacterImg.SetTextureAndSnap(texture);
                mCharacterImg.Height = (int)(mCharacterImg.Height * eventData.CharaTextureScale);
                mCharacterImg.Width = (int)(mCharacterImg.Width * eventData.CharaTextureScale);
            });
            // 信頼度gauge
            uint nowRankNeedPt = eventData.StartReliabilityNeedPt;
            // Progress and the span are measured from the current rank's start. Start 100, next
            // 300 and 250 points give progress 150 over a span of 200, so the fill is 0.75.
            uint progress = eventData.ReliabilityPt - nowRankNeedPt;
            uint rankUpNeedPt = eventData.NextReliabilityNeedPt - nowRankNeedPt;
            // Zero progress or a zero span shows an empty gauge, which also keeps the division
            // from dividing by zero.
            bool hasNextInfo = progress != 0 && rankUpNeedPt != 0;
            mGaugeUI.FillAmount = hasNextInfo ? (float)progress / (float)rankUpNeedPt : 0;
            // 最大の時はアイコンで表記する。
            var isMaxRank = eventData.IsMaxRank;
            // At max rank the separate max gauge is shown, and the remaining-points text switches
            // to the max-rank message.
            mMaxGaugeUI.SetActive(isMaxRank);

            // 次ランクまであと何？
            uint rank_up_need_pt_margin = rankUpNeedPt - progress;
            // xx/xxではなくあと何ポイントかを表記する。
            string need_pt_text = isMaxRank
                ? SYSTEM_TEXT_ID.StoryEvent_MaxReliabilityNeedPt.ToText()
                : SYSTEM_TEXT_ID.StoryEvent_ReliabilityPtFormat.FormatWith(rank_up_need_pt_margin);

            // The text shows the points still needed for the next rank, not a current/required
            // pair. In the example above that is 200 - 150 = 50.
            mNeedPointText.SetText(need_pt_text);
            // コメント
            string commentText = string.Empty;

            // A started event shows the practice comment or the default comment, depending on
            // enabledSugoroku. Otherwise it shows the result comment.
            if (eventData.IsStart)
            {
                // 会話後
                commentText = enabledSugoroku ? eventData.SugorokuCommentText : eventData.DefaultCommentText;
            }
            else
            {
                // 結果発表後
                commentText = eventData.ResultCommentText;
            }

            // Keywords in the comment are replaced through AdventureUtils before it is shown.
            commentText = AdventureUtils.ReplaceKeyword(commentText);
            mComment.SetText(commentText);

            // 練習ボタン
            bool isGarayOut = !(eventData.IsStart && enabledSugoroku);
            mSugorokuButton.SetGrayoutInChildren(isGarayOut);


            // 練習ボタン用の集計期間計算に使う「街のキャラ固有ID」
            TownCharacterBaseData tc_data = MngTownCharaInfo.FindAtTownCharaId(eventData.TownCharaId);
            // If the town character is not found, the id is 0, and practice listeners receive 0.
            ulong townCharaUniqueId = (ulong)(tc_data == null ? 0 : tc_data.UniqueId);


            // The callback is replaced on every Open, so it always carries the id from the latest
            // event data.
            mSugorokuButton.mReleasedOnce = () => mReleasedSugorokuButton.Call(townCharaUniqueId);

            // 残り時間
            UpdateRemainingTime();
        }
        #endregion

        /// <summary>
        /// With no data, or an event that has not started, the text shows the "no time" text.
        /// Otherwise it shows the time left until ResultDateTime, adjusted by the server time
        /// offset.
        /// </summary>
        private void UpdateRemainingTime()
        {
            if (mStoryEventData == null || !mStoryEventData.IsStart)
            {
                mRemainingText.SetText(SYSTEM_TEXT_ID.Common_TimeNone_hhmmss);
                return;
            }

            var remainingTime = SelsatiaUtils.ToRemainingTimeText(MngServerInfo.OffsetTimeSpanInv(mStoryEventData.ResultDateTime));
            mRemainingText.SetText(remainingTime);
        }

        /// <summary>
        /// Runs every frame but does nothing while the dialog is closed.
        /// </summary>
        private void Update()
        {
            if (!IsOpened) return;

            UpdateRemainingTime();

            // Grays out the practice button again on every frame where the event is not started.
            if (mStoryEventData == null || !mStoryEventData.IsStart)
            {
                mSugorokuButton.SetGrayoutInChildren(true);
            }
        }

        #region プロパティ
        /// <summary>
        /// 練習ボタンを押した時のイベントです。townCharaUniqueId を引数に渡します。
        /// </summary>
        public event Action<ulong> mReleasedSugorokuButton = (a) => { };
        #endregion
        #region フィールド
        /// <summary>
        /// 閉じるボタン
        /// </summary>
        [SerializeField]
        [Label("閉じるボタン")]
        private ButtonUI mCloseButton;

        /// <summary>
        /// イベント報酬ボタン
        /// </summary>
        [SerializeField]
        [Label("イベント報酬ボタン")]
        private ButtonUI mRewardButton;

        /// <summary>
        /// ミッションボタン
        /// </summary>
        [SerializeField]
        [Label("ミッションボタン")]
        private ButtonUI mMissionButton;
        /// <summary>
        /// 練習ボタン
        /// </summary>
        [SerializeField]
        [Label("練習ボタン")]
        private ButtonUI mSugorokuButton;

        /// <summary>
        /// 信頼度ランクアイコン
        /// </summary>
        [SerializeField]
        [Label("信頼度ランクアイコン")]
        private SpriteUI mRankIcon;

        /// <summary>
        /// 信頼度ptのテキスト
        /// </summary>
        [SerializeField]
        [Label("信頼度ptのテキスト")]
        private LabelUI mPointText;

        /// <summary>
        /// キャラクターの立ち絵
        /// </summary>
        [SerializeField]
        [Label("キャラクターの立ち絵")]
        private TextureUI mCharacterImg;

        /// <summary>
        /// 信頼度ゲージ
        /// </summary>
        [SerializeField]
        [Label("信頼度ゲージ")]
        private SpriteUI mGaugeUI;

        /// <summary>
        /// 最大表記の信頼度ゲージ
        /// </summary>
        [SerializeField]
        [Label("最大表記の信頼度ゲージ")]
        private SpriteUI mMaxGaugeUI;

        /// <summary>
        /// 必要信頼度ptのテキスト
        /// </summary>
        [SerializeField]
        [Label("必要信頼度ptのテキスト")]
        private LabelUI mNeedPointText;

        /// <summary>
        /// コメントのテキスト
        /// </summary>
        [SerializeField]
        [Label("コメントのテキスト")]
        private LabelUI mComment;

        /// <summary>
        /// 残り時間のテキスト
        /// </summary>
        [SerializeField]
        [Label("残り時間のテキスト")]
        private LabelUI mRemainingText;

        /// <summary>
        /// 信頼度報酬ダイアログ
        /// </summary>
        [SerializeField]
        [Label("信頼度報酬ダイアログ")]
        private ReliabilityRewardDialog mRewardDialog;

        /// <summary>
        /// ストーリーイベントデータ
        /// </summary>
        StoryEventDataWithMst mStoryEventData;
        #endregion
    }
}
