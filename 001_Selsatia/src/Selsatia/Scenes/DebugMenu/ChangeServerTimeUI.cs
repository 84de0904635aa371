/*
 * Lets a tester change the server clock. The six input fields are filled from the current server
 * time on activation. The quick buttons add to mNow and refill the fields without sending
 * anything, and Submit builds a date string from the fields and sends it. Each season-delimiter
 * button moves the server time to the end time of its delimiter, and only when that end time has
 * not already passed. Activation also greys those buttons and writes each delimiter's end time
 * into a label.
 */
namespace Selsatia.Scenes.DebugMenu
{
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using SydeRel;
    using Selsatia.Common;
    using Selsatia.Common.Users;

    /// <summary>
    /// サーバー時刻変更UIクラス
    /// </summary>
    [Serializable]
    public sealed class ChangeServerTimeUI : DebugMenuUIBase
    {
        /// <summary>
        /// 表記形式
        /// </summary>
        public static string DateTimeToStringFormat { get { return "yyyy/MM/dd HH:mm:ss"; } }

        [SerializeField]
        private UIInput mYearInputUI = null;

        [SerializeField]
        private UIInput mMonthInputUI = null;

        [SerializeField]
        private UIInput mDayInputUI = null;

        [SerializeField]
        private UIInput mHourInputUI = null;

        [SerializeField]
        private UIInput mMinuteInputUI = null;

        [SerializeField]
        private UIInput mSecondInputUI = null;

        [SerializeField]
        private ButtonUI mOneMinuteButtonUI = null;

        [SerializeField]
        private ButtonUI mFiveMinuteButtonUI = null;

        [SerializeField]
        private ButtonUI mTenMinuteButtonUI = null;

        [SerializeField]
        private ButtonUI mOneHourButtonUI = null;

        [SerializeField]
        private ButtonUI mSubmitButtonUI = null;

        [SerializeField]
        private ButtonUI mNextMonthButtonUI = null;

        /// <summary>
        /// Repositioned at the end of DoActive, after the label texts below have changed.
        /// </summary>
        [SerializeField]
        private UITable2 mServerDelimiterLabelTableUI;

        [Serializable]
        private class SeasonDelimiterButton : SerializableKeyValuePair<SEASON_DELIMITER_TYPE, ButtonUI> { }

        /// <summary>
        /// The last value passed to SetDateTime. The quick buttons add to this value and not to
        /// whatever was typed, so two presses of +5 minutes from 12:00 give 12:10.
        /// </summary>
        private DateTime mNow;

        [SerializeField]
        private List<SeasonDelimiterButton> mSeasonDelimiterButtonCollection = new List<SeasonDelimiterButton>();

        [Serializable]
        private class SeasonDelimiterLabel : SerializableKeyValuePair<SEASON_DELIMITER_TYPE, LabelUI> { }

        [SerializeField]
        private List<SeasonDelimiterLabel> mServerDelimiterLabelConnection = new List<SeasonDelimiterLabel>();

        /// <summary>
        /// Init
        /// </summary>
        protected override void DoInit()
        {
            mSubmitButtonUI.mReleased += () =>
            {
                // Each field falls back on its own when it does not parse: an empty year becomes
                // 1970, an empty month or day becomes 1, and the time parts become 0.
                var year = mYearInputUI.value.ToIntOrDefault(1970);
                var month = mMonthInputUI.value.ToIntOrDefault(1);
                var day = mDayInputUI.value.ToIntOrDefault(1);
                var hour = mHourInputUI.value.ToIntOrDefault(0);
                var minute = mMinuteInputUI.value.ToIntOrDefault(0);
                var second = mSecondInputUI.value.ToIntOrDefault(0);
                // The parts are written without zero padding, so minute 7 appears as "7". The
                // delimiter path uses DateTimeToStringFormat instead.
                var dateTime = string.Format("{0}/{1}/{2} {3}:{4}:{5}", year, month, day, hour, minute, second);

                SendServerTime(dateTime);
            };

            // These buttons only refill the fields; the server is contacted only by Submit or a
            // delimiter button.
            mOneMinuteButtonUI.mReleased += () => SetDateTime(mNow.AddMinutes(1));
            mFiveMinuteButtonUI.mReleased += () => SetDateTime(mNow.AddMinutes(5));
            mTenMinuteButtonUI.mReleased += () => SetDateTime(mNow.AddMinutes(10));
            mOneHourButtonUI.mReleased += () => SetDateTime(mNow.AddHours(1));
            // Uses whatever delimiter MngSeasonTimer reports as current at the moment of the
            // press, not at Init.
            mNextMonthButtonUI.mReleased += () => SendDelimiterEnd(MngSeasonTimer.SeasonDelimiter, mNextMonthButtonUI);

            // Each lambda captures its own pair, so every button sends its own delimiter type and
            // greys only itself.
            mSeasonDelimiterButtonCollection.ForEach(delimiterButton => delimiterButton.Value.mReleased += () => SendDelimiterEnd(delimiterButton.Key, delimiterButton.Value));
        }

        /// <summary>
        /// Enabled
        /// </summary>
        protected override void DoActive()
        {
            // 現在のサーバー時刻を初期値にする
            SetDateTime(MngServerInfo.DateTimeNow);

            // ボタンのグレーアウト更新
            mNextMonthButtonUI.SetGrayout(GetIsEnableDelimiter(MngSeasonTimer.SeasonDelimiter));
            mSeasonDelimiterButtonCollection.ForEach(delimiterButton =>
                {
                    // The argument is true when the delimiter's end time is already before the
                    // server time, so those buttons are greyed. A delimiter with no end time
                    // returns false here, and SendDelimiterEnd greys that button when it is
                    // pressed.
                    delimiterButton.Value.SetGrayout(GetIsEnableDelimiter(delimiterButton.Key));
                });

            //  デバッグ時刻ラベルの表示をセットする
            mServerDelimiterLabelConnection.ForEach(delimiterLabel =>
                {
                    var label = delimiterLabel.Value;
                    var type = delimiterLabel.Key;
                    DateTime time;
                    var text = CEnumSeasonDelimiterType.toComment(type) + " {0}";

                    // A delimiter with no end time shows the placeholder instead of a formatted
                    // time.
                    if (!MngSeasonTimer.GetDelimiterEndTime(type, out time))
                    {
                        label.SetText(text,"--：--：--");
                        return;
                    }

                    // End times use the same format that SendDelimiterEnd sends.
                    label.SetText(text, time.ToString(DateTimeToStringFormat));
                });
            mServerDelimiterLabelTableUI.Reposition();
        }

        /// <summary>
        /// サーバー時刻を設定する
        /// </summary>
        /// <param name="serverTime">設定するサーバー時刻</param>
        private static void SendServerTime(string serverTime)
        {
            // The only place that sends a new time to the server; both Submit and SendDelimiterEnd
            // go through it.
            Protocol.Sync.send_test_set_server_time(serverTime);
        }

        /// <summary>
        /// 日時をUIにセットする
        /// </summary>
        /// <param name="dateTime">既定の時刻</param>
        private void SetDateTime(DateTime dateTime)
        {
            // Updating mNow here keeps the quick buttons adding from the value now shown.
            mNow = dateTime;
            
            // Both the default text and the current value are set, so the fields show this time
            // whether or not they are empty.
            mYearInputUI.defaultText = dateTime.Year.ToString();
            mMonthInputUI.defaultText = dateTime.Month.ToString();
            mDayInputUI.defaultText = dateTime.Day.ToString();
            mHourInputUI.defaultText = dateTime.Hour.ToString();
            mMinuteInputUI.defaultText = dateTime.Minute.ToString();
            mSecondInputUI.defaultText = dateTime.Second.ToString();

            mYearInputUI.value = dateTime.Year.ToString();
            mMonthInputUI.value = dateTime.Month.ToString();
            mDayInputUI.value = dateTime.Day.ToString();
            mHourInputUI.value = dateTime.Hour.ToString();
            mMinuteInputUI.value = dateTime.Minute.ToString();
            mSecondInputUI.value = dateTime.Second.ToString();
        }

        /// <summary>
        /// ボタンが変更可能かどうか取得する
        /// 「区切りが変更できる期間」が「サーバ時刻」を超えているかどうか
        /// </summary>
        /// <param name="type">区切りタイプ</param>
        /// <returns>「区切りが変更できる期間」が「サーバ時刻」を超えているならtrue</returns>
        private bool GetIsEnableDelimiter(SEASON_DELIMITER_TYPE type)
        {
            DateTime dateTime;

            if (!MngSeasonTimer.GetDelimiterEndTime(type, out dateTime))
                return false;

            // Returns true only when an end time exists and is strictly earlier than the server's
            // current time.
            return dateTime < MngServerInfo.DateTimeNow;
        }

        /// <summary>
        /// ボタンが変更可能であればサーバータイムを変更する
        /// </summary>
        /// <param name="type">シーズンタイプ</param>
        /// <param name="ui">操作するボタン情報</param>
        private void SendDelimiterEnd(SEASON_DELIMITER_TYPE type, ButtonUI ui)
        {
            DateTime dateTime;

            // With no end time, the button is greyed and nothing is sent.
            if (!MngSeasonTimer.GetDelimiterEndTime(type, out dateTime))
            {
                ui.SetGrayout(true);
                return;
            }

            // An end time already in the past also greys the button; otherwise the server is moved
            // to exactly that end time.
            if (dateTime < MngServerInfo.DateTimeNow)
            {
                ui.SetGrayout(true);
                return;
            }

            SendServerTime(dateTime.ToString(DateTimeToStringFormat));
        }

        private static void SendNowDelimiterEnd(SEASON_DELIMITER_TYPE type)
        {
            DateTime dateTime;

            if (MngSeasonTimer.GetDelimiterEndTime(type, out dateTime))
                SendServerTime(dateTime.ToString(DateTimeToStringFormat));
        }
    }
}
