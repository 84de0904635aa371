/*
 * Ends the retirement sequence with a review of the team. OnBegin shows the fade again, blocks
 * paging, and fades out while lowering the navigator. It then plays up to three messages: a member
 * shortage warning, the positions with no regular, and a season timing line. Once the navigator
 * completes those messages, SendShowSwitchSeason runs, and its callback starts the fade-out move
 * to MyPage and invokes RetirementScene.mComplated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selsatia;
using Selsatia.Systems;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// シーズン振り返りステート
    /// </summary>
    public class SeasonReview : BaseState<RetirementScene>
    {
        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        public override void OnBegin()
        {
            // ReadyState hid the fade, so it must be active again for the FadeOut below.
            That.Fade.gameObject.SetActive(true);
            // キャラに完了メッセージを設定
            That.CharacterUI.mComplatedMessage = () =>
            {
                // 送信
                MngRetirementInfo.SendShowSwitchSeason(() =>
                {
                    LoadingManager.StartFadeOutTransition(SceneName.MyPage);
                    RetirementScene.mComplated.Call();
                });
            };

            // ページ送りの内容設定
            That.NextScrollUI.mIsNext = () => { return false; };
            // An mIsNext that always returns false and an empty mChangeState make this the last
            // page: paging cannot leave it, and leaving happens only through the navigator
            // completion handler above.
            That.NextScrollUI.mChangeState = () => { };

            // 画面を上から下に降ろす
            MultiTask multi = new MultiTask();

            multi.Add((onEnded) =>
                    {
                        // フェードアウトさせる
                        That.Fade.FadeOut(onEnded);
                    });
            multi.Add((onEnded) =>
                    {
                        // 画面を下に下げる
                        That.CharacterUI.Move(onEnded);
                    });
            // The checks run in a fixed order, and a null result means no problem, so that message
            // is left out. GetTimeMessage never returns null, so the array always holds at least
            // one message.
            multi.Play(() =>
                    {
                        List<string> message_list = new List<string>();
                        // 人数
                        string message = GetNotEnouthMessage();
                        // メッセージの追加
                        if (message != null)
                        {
                            message_list.Add(message);

                        }
                        // 【P320】 引退者チェック
                        string message2 = GetNotMatchPosition();
                        // メッセージの追加
                        if (message2 != null)
                        {
                            message_list.Add(message2);
                        }

                        // シーズンの時間チェック
                        string message3 = GetTimeMessage();
                        // メッセージの追加
                        if (message3 != null)
                        {
                            message_list.Add(message3);

                        }
                        That.CharacterUI.Play(message_list.ToArray());
                    });

        }

        /// <summary>
        /// メッセージ取得
        /// </summary>
        /// <returns></returns>
        private string GetTimeMessage()
        {
            // シーズンオフ中なら
            if (MngSeasonTimer.IsSeasonOff)
            {
                // The choice rests on MngSeasonTimer.IsSeasonOff, a different check from the
                // MonthResultProgress test used for the standings greeting.
                return SYSTEM_TEXT_ID.Retirement_SeasonReview_SeasonOff.ToText();
            }
            else
            {
                return SYSTEM_TEXT_ID.Retirement_SeasonReview_SeasonStart.ToText();
            }
        }

        /// <summary>
        /// メッセージ取得
        /// </summary>
        /// <returns></returns>
        private string GetNotEnouthMessage()
        {
            // 人数比較
            if (MngAllMemberInfoList.Regular.Count <= RetirementSettings.RETIREMENT_UNDER_LINE)
            {
                // The test is <=, so a regular count equal to RETIREMENT_UNDER_LINE already
                // triggers the warning.
                return SYSTEM_TEXT_ID.Retirement_SeasonReview_NotEnouthMember.ToText();
            }
            return null;


        }
        
        /// <summary>
        /// ポジションチェック
        /// </summary>
        /// <returns></returns>
        private string GetNotMatchPosition()
        {
            // メンバーの取得
            Dictionary<DEF_POSITION, int> dict = new Dictionary<DEF_POSITION, int>();
            // Regulars are counted by TopPosition, but only whether a key exists is read
            // afterwards; the counts themselves are never used.
            MngAllMemberInfoList.Regular.ForEach( c => 
                                            {
                                                int value = 0;
                                                DEF_POSITION position_value = c.TopPosition;
                                                if (dict.TryGetValue(position_value, out value) == false)
                                                {
                                                    // 存在しなかったら
                                                    dict.Add(position_value, 0);
                                                };
                                                dict[position_value]++; });

            StringBuilder sb = new StringBuilder();
            // ポジション確認
            List<DEF_POSITION> error_list = new List<DEF_POSITION>();
            // Each position in ListWithoutNone with no regular at that TopPosition is added to
            // error_list, in that list's order.
            CEnumDefPosition.ListWithoutNone.ForEach(c =>
            {
                // 存在しなかったら
                int value = 0;
                if (dict.TryGetValue(c, out value) == false)
                {
                    error_list.Add(c);
                }
            });

            // 足りない
            if (error_list.Count == 0)
            {
                return null;
            }
            else if (error_list.Count == 1)
            {
                // A single missing position uses the singular text.
                return SYSTEM_TEXT_ID.Retirement_SeasonReview_NotMatchPosition.FormatWith(CEnumDefPosition.toComment(error_list[0]));
            }
            else
            {
                // 複数から
                error_list.ForEach((c, i) =>
                    {
                        if (i == 0)
                        {
                            return;
                        }
                        sb.Append(SYSTEM_TEXT_ID.Retirement_SeasonReview_NotMatchPositions_Format.FormatWith(CEnumDefPosition.toComment(c)));
                    });

                // Worked case: with A, B and C missing, the first placeholder gets toComment(A).
                // The second gets the per-position format applied to B, followed by the same for
                // C. The return at i == 0 keeps A from appearing twice.
                return SYSTEM_TEXT_ID.Retirement_SeasonReview_NotMatchPositions.FormatWith(CEnumDefPosition.toComment(error_list[0]), sb.ToString());
            }
 

        }


        #endregion

        #endregion
    }
}
