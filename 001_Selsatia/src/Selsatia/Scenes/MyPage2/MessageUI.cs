/*
 * Shows the season countdown message on my page: a title and a time label under a root object,
 * plus an icon that takes the message's place once time is up. The overload that takes only a
 * TimeSpan reads the delimiter type from MngSeasonTimer. The nullable overload picks one of four
 * cases: hidden, time-up icon, off-season text, or a remaining-time countdown. It then passes the
 * chosen strings to the private overload, which shows the root only when either string has visible
 * text.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;



    [Serializable]
    public sealed class MessageUI
    {
        [SerializeField]
        private UIBase mRoot;
        [SerializeField]
        private LabelUI mTitleLabelUI;
        [SerializeField]
        private LabelUI mMessageLabelUI;
        [SerializeField]
        private SpriteUI mIcon;

        public void Init()
        {
            // The root is made active first, so SetAcive's change check starts from a known state
            // and the hide really runs.
            this.mRoot.Active = true;
            this.SetAcive(false);
        }

        public void SetNextMonthlyTime(System.TimeSpan timeSpan)
        {
            this.SetNextMonthlyTime(MngSeasonTimer.SeasonDelimiter, timeSpan);
        }

        public void SetNextMonthlyTime(SEASON_DELIMITER_TYPE delimiterType, System.TimeSpan? timeSpan)
        {
            if (timeSpan == null)
            {
                this.mRoot.SetActive(false);
                this.mIcon.SetActive(false);
                return;
            }

            var isMinus = delimiterType == SEASON_DELIMITER_TYPE.SEASON_OFF;
            // An off-season type never counts as time-up. Otherwise a span of 0 or less does: for
            // example, -5 seconds shows the icon and hides the message.
            var isTimeup = !isMinus && timeSpan.Value.TotalSeconds <= 0d;

            this.mRoot.SetActive(!isTimeup);
            this.mIcon.SetActive(isTimeup);

            if (isTimeup)
            {
                return;
            }

            if (isMinus)
            {
                var titleText = SYSTEM_TEXT_ID.Mypage_MessageUI_OffSeasonTitle.ToText();
                var timeText = SYSTEM_TEXT_ID.Mypage_MessageUI_OffSeasonTime.ToText();
                this.SetNextMonthlyTime(delimiterType, titleText, timeText);
            }
            else
            {
                var titleText = timeSpan == null ? string.Empty : SYSTEM_TEXT_ID.Mypage_NextMonthly.ToText();
                var timeText = timeSpan == null ? string.Empty : timeSpan.Value.ToRemainingTimeTextOnlyHHMMSS();
                this.SetNextMonthlyTime(delimiterType, titleText, timeText);
            }
        }

        private void SetNextMonthlyTime(SEASON_DELIMITER_TYPE delimiterType, string titleText, string timeText)
        {
            var isActive = StringExtensions.IsNotNullOrWhiteSpace(titleText) || StringExtensions.IsNotNullOrWhiteSpace(timeText);
            this.SetAcive(isActive);
            this.mTitleLabelUI.SetText(titleText);
            this.mMessageLabelUI.SetText(timeText);
        }

        private void SetAcive(bool isActive)
        {
            if (this.mRoot.Active != isActive)
                this.mRoot.Active = isActive;
        }
    }
}
