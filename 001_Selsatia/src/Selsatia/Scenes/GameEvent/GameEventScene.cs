/*
 * Sets up the game event scene: it builds the event banner and member plate, and it starts
 * initializing the rank-up dialog. The banner and plate are hidden first and shown only when an
 * event exists. The current event data is fetched lazily and cached once it is not null. After the
 * rank-up dialog finishes Init, number keys 0 and 1 open the trust dialog without and with
 * practice enabled. Key 2 builds a copy of the event and opens the rank-up dialog with it.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.GameEvent
{
    /// <summary>
    /// ゲームイベントシーンのシーンクラスです。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GameEventScene : SceneBase
    {
        /// <summary>
        /// Create(null) hides the banner until event data is found.
        /// </summary>
        protected override void DoLoadContent()
        {
            GameEventBannerUI.Create(null);
            MemberPlateUI.SetActive(false);

            ReliabilityRankUpDialog.SetActive(true);
            // mIsInit becomes true only when the rank-up dialog's loads complete, which turns on
            // the key handling in DoUpdate.
            ReliabilityRankUpDialog.Init(() =>
            {
                mIsInit = true;
            });

            // With no event, the banner and member plate stay hidden.
            if (StoryEventData == null) return;

            // The banner shows only the current story event, wrapped as a one-element list.
            GameEventBannerUI.Create(StoryEventData.ToOneArray());

            // The member plate shows the first card whose Pitcher is RANK.NONE and whose Rare is
            // RARE.RARE_6.
            MemberDataWithMst memberData = new MemberDataWithMst(ClNewCharacterTable.Items.Find(c => c.Pitcher == RANK.NONE && c.Rare == RARE.RARE_6).CardId);
            // The plate is enabled before SetDisp fills it with the chosen card.
            MemberPlateUI.SetActive(true);
            MemberPlateUI.SetDisp(memberData, true);
        }

        private StoryEventDataWithMst StoryEventData
        {
            get
            {
                // A null result is not cached, so every access asks MngGameEventInfo again until
                // an event exists.
                if (mStoryEventData != null) return mStoryEventData;
                return mStoryEventData = MngGameEventInfo.GetStoryEventData();
            }
        }

        /// <summary>
        /// Each key check reads StoryEventData, and returns from the whole method if it is null.
        /// </summary>
        protected override void DoUpdate()
        {
            if (!mIsInit) return;

            if (Input.GetKeyDown(KeyCode.Alpha0))
            {
                if (StoryEventData == null) return;

                ReliabilityDialog.Open(StoryEventData, enabledSugoroku: false);
            }

            if (Input.GetKeyDown(KeyCode.Alpha1))
            {
                if (StoryEventData == null) return;

                ReliabilityDialog.Open(StoryEventData, enabledSugoroku: true);
            }

            if (Input.GetKeyDown(KeyCode.Alpha2))
            {
                StoryEventDataWithMst storyEventData = StoryEventData;
                if (storyEventData == null) return;

                // The copy keeps the event's id, status and start, result and end times, passing
                // the dates as strings.
                GameEventData eventData = new GameEventData(storyEventData.Id, (int)storyEventData.Status, storyEventData.StartDateTime.ToString(), storyEventData.ResultDateTime.ToString(), storyEventData.EndDateTime.ToString());
                // The copy is built with two zero arguments and an empty array, so it is separate
                // from the cached event. clon.Set(10000) is called on it before it goes to the
                // rank-up dialog.
                StoryEventDataWithMst clon = new StoryEventDataWithMst(new StoryGameEventData(eventData, 0, 0, new uint[] { }));
                clon.Set(10000);

                ReliabilityRankUpDialog.Open(clon);
            }
        }

        #region フィールド
        /// <summary>
        /// 信頼度ダイアログ
        /// </summary>
        public Common.ReliabilityDialog ReliabilityDialog;

        /// <summary>
        /// 信頼度ランクアップダイアログ
        /// </summary>
        public Common.ReliabilityRankUpDialog ReliabilityRankUpDialog;

        /// <summary>
        /// イベント告知バナーUI
        /// </summary>
        public Common.GameEventBannerUI GameEventBannerUI;

        /// <summary>
        /// 信頼度報酬ダイアログ
        /// </summary>
        public Common.ReliabilityRewardDialog ReliabilityRewardDialog;

        /// <summary>
        /// メンバープレート
        /// </summary>
        public Common.MemberPlateUI MemberPlateUI;

        /// <summary>
        /// コンポーネントができ上がったらtrueにします。
        /// </summary>
        bool mIsInit;

        /// <summary>
        /// Cache behind the StoryEventData property. It stays null while no event is available.
        /// </summary>
        StoryEventDataWithMst mStoryEventData; 
        #endregion
    }
}
