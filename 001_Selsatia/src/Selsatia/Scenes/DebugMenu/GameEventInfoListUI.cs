/*
 * Renders a debug panel that shows game event state as one formatted text block, and offers a
 * button that resets the current story event on the server. DoInit wires the scroll, reset and
 * refresh buttons once. DoActive rebuilds the whole text from MngServerInfo, MngGameEventInfo and
 * the reliability tables each time the panel is shown or refresh is pressed. Both the reset and
 * the event listing stop early while the current scene is Title, Start or FirstStarting.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// ゲームイベント情報リストのUIのクラスです。
    /// </summary>
    [Serializable]
    public sealed class GameEventInfoListUI : DebugMenuUIBase
    {
        [SerializeField] private UIScrollView mUIScrollView;
        [SerializeField] private float mScrollDelta;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private LabelUI mLabelUI;
        [SerializeField] private ButtonUI mInitButton;
        [SerializeField] private ButtonUI mUpdateButton;

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        protected override void DoInit()
        {
            // Hooks the scroll buttons to mUIScrollView, using mScrollDelta as the step.
            mScrollButtonUI.SetReleasedEvent(mUIScrollView, mScrollDelta);

            mInitButton.mReleased += () =>
            {
                // The reset does nothing in the Title, Start or FirstStarting scenes, or when no
                // story event data is available, so it is only sent for an existing story event.
                if (LoadSceneManager.CurrentSceneName.ContainsAny(SceneName.Title,
                                                                    SceneName.Start,
                                                                    SceneName.FirstStarting))
                {
                    return;
                }

                var wStoryEventData = MngGameEventInfo.GetStoryEventData();
                if (wStoryEventData == null)
                {
                    return;
                }

                // The menu closes before the cheat command is sent. On reply the game fades out to
                // the Title scene, and the transition's callback defers Protocol.Clear to the end
                // of a frame.
                DebugMenuScene.Close();

                // The story event id is the command's only argument, passed in its string form.
                Protocol.Sync.SendCheatCommand(CHEAT_ID.EVENT_INIT, new string[] { wStoryEventData.Id.ToString() }, () =>
                {
                    LoadingManager.StartFadeOutTransition(SceneName.Title, () =>
                    {
                        CoroutineUtils.CallWaitForEndOfFrame(() =>
                        {
                            Protocol.Clear();
                        });
                    });
                });
            };

            // Refresh just reruns DoActive, so the text reflects the data at the moment of the
            // press.
            mUpdateButton.mReleased += () => DoActive();
        }

        /// <summary>
        /// このUIが表示され時に呼ばれます。
        /// </summary>
        protected override void DoActive()
        {
            // @NOTE: 情報リストの更新
            var wSB = new StringBuilder();
            // One format string is shared by every timestamp in the text, so all dates render the
            // same way.
            var wDatetimeFormat = "yyyy年 MM月dd日 HH時mm分ss秒";
            var wCurrentDateTime = MngServerInfo.DateTimeNow.ToString(wDatetimeFormat);
            var wNextDateTime = MngGameEventInfo.ContactDateTime.ToString(wDatetimeFormat);

            wSB.AppendLine("==================================================");
            wSB.AppendLine(" 現在サーバーの日時　　　　　：{0}", wCurrentDateTime);
            wSB.AppendLine(" 次回サーバー問い合わせ日時　：{0}", wNextDateTime);
            wSB.AppendLine("==================================================");
            wSB.AppendLine();

            // @NOTE: タイトル画面の場合は取得していないので、処理を終了します。
            if (LoadSceneManager.CurrentSceneName.ContainsAny(SceneName.Title,
                                                                SceneName.Start,
                                                                SceneName.FirstStarting))
            {
                wSB.AppendLine("タウンに遷移するまで使用できません。");
                // Each exit path sets the label and then resets the scroll view's position for the
                // new text.
                mLabelUI.SetText(wSB);
                mUIScrollView.ResetPosition();
                return;
            }

            // @NOTE: ゲームイベント情報
            var wList = MngGameEventInfo.List;

            if (wList.IsNullOrEmpty())
            {
                // With no events, the time left until the next server contact is shown. For
                // example, a contact at 12:30:00 with server time 12:00:00 gives a 30-minute span,
                // formatted by ToRemainingTimeTextOnlyHHMMSS.
                var wRemainingTime = (MngGameEventInfo.ContactDateTime - MngServerInfo.DateTimeNow);
                wSB.AppendLine("イベント情報が存在していません");
                wSB.AppendLine("「 {0} 」後にイベント情報を再取得します", wRemainingTime.ToRemainingTimeTextOnlyHHMMSS());
                mLabelUI.SetText(wSB);
                mUIScrollView.ResetPosition();
                return;
            }

            // Each event gets a header block with its id, status, and start, result and end times;
            // story events add reliability and talk progress below it.
            wList.ForEach(gameEventData =>
            {
                wSB.AppendLine("---------------------------------------------");
                wSB.AppendLine(" イベント名：{0}", gameEventData.Name);
                wSB.AppendLine("---------------------------------------------");
                wSB.AppendLine(" ▼基本情報");
                wSB.AppendLine(" 　イベントID　　　　： {0}", gameEventData.Id);
                wSB.AppendLine(" 　イベントの状態　　： {0}", this.ToString(gameEventData.Status));
                wSB.AppendLine(" 　イベント開始日時　： {0}", gameEventData.StartDateTime.ToString(wDatetimeFormat));
                wSB.AppendLine(" 　イベント結果日時　： {0}", gameEventData.ResultDateTime.ToString(wDatetimeFormat));
                wSB.AppendLine(" 　イベント終了日時　： {0}", gameEventData.EndDateTime.ToString(wDatetimeFormat));
                wSB.AppendLine();

                // @NOTE: ストーリーイベントの場合のみ処理する
                if (gameEventData.GameEventCategory == GAME_EVENT_CATEGORY.STORY)
                {
                    // A story-category entry that is not a StoryEventDataWithMst ends only this
                    // lambda call. The loop continues with the next event, and this entry's
                    // trailing blank line is not written.
                    var wStoryEventData = gameEventData as StoryEventDataWithMst;
                    if (wStoryEventData == null)
                    {
                        return;
                    }

                    wSB.AppendLine(" ▼ストーリーイベント情報");
                    wSB.AppendLine(" 　現在の信頼度　　：{0}", wStoryEventData.ReliabilityPt);
                    wSB.AppendLine(" 　現在の信頼ランク：{0}", wStoryEventData.ReliabilityRank);
                    wSB.AppendLine();

                    wSB.AppendLine(" ▼信頼度ランク情報(必要な累計信頼度ポイント)");
                    // Rank thresholds for this event are ordered by rank before printing.
                    var wRankDataList = ClReliabilityInfoTable.FindAllAtGameEventId(ClReliabilityInfoTable.Items, wStoryEventData.Id);
                    wRankDataList.Sort(c => c.ReliabilityRank);
                    wRankDataList.ForEach(rankData =>
                    {
                        wSB.AppendLine("　ランク{0}：{1} pt", rankData.ReliabilityRank, rankData.NeedPoint);
                    });
                    wSB.AppendLine();

                    // Talk rows for the event are wrapped in ReliabilityTalkData and ordered by
                    // start time.
                    var wTalkDataList = ClReliabilityTalkTable.FindAllAtGameEventId(ClReliabilityTalkTable.Items, wStoryEventData.Id)
                                                                .Select(c => new ReliabilityTalkData(c))
                                                                .ToList();
                    wTalkDataList.Sort(c => c.StartDateTime);

                    wSB.AppendLine();
                    wSB.AppendLine(" ▼会話イベント進行状況( [00ff00]○は見た　[ff9090]×は見てない[ffffff] )");

                    // The bracketed color tags switch the label color for the mark and then switch
                    // it back, matching the legend printed just above.
                    var wRead = "[00ff00]○[ffffff]";
                    var wUnread = "[ff9090]×[ffffff]";

                    wTalkDataList.ForEach(c =>
                    {
                        // A talk counts as read when its TalkEventId appears in ReadTalkEventIds.
                        var wReadMark = wStoryEventData.ReadTalkEventIds.Any(id => id == c.TalkEventId) ? wRead : wUnread;
                        var wStartDateTime = c.StartDateTime.ToString(wDatetimeFormat);
                        var wEndDateTime = c.EndDateTime.ToString(wDatetimeFormat);

                        wSB.AppendLine(" 　{0}会話イベントID：{1}", wReadMark, c.TalkEventId);
                        wSB.AppendLine("　　　発生日時：{0}～", wStartDateTime);
                        // Eight ideographic spaces indent the end time so it lines up under the
                        // start time on the line above, past that line's label.
                        wSB.AppendLine("\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000{0}", wEndDateTime);
                    });
                }

                wSB.AppendLine();
            });

            wSB.AppendLine();
            mLabelUI.SetText(wSB);
            mUIScrollView.ResetPosition();
        }

        /// <summary>
        /// Maps a status to display text: OPEN and RESULT have their own labels, and every other
        /// value shows the not-held label. It takes a parameter, so it does not override
        /// object.ToString and is reached through this.ToString.
        /// </summary>
        private string ToString(GAME_EVENT_STATUS status)
        {
            var wResult = string.Empty;

            switch (status)
            {
                case GAME_EVENT_STATUS.OPEN:
                    wResult = "開催中";
                    break;

                case GAME_EVENT_STATUS.RESULT:
                    wResult = "結果期間中";
                    break;

                default:
                    wResult = "未開催";
                    break;
            }

            return wResult;
        }
    }
}
