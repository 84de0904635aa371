/*
 * A town character whose talk message follows the server's WBC bulletin and the current season
 * delimiter. UpdateMessage chooses which talk message index to pass to SetTalkMessage, and for the
 * general case it alternates between two messages using a counter shared through
 * MngTownCharaEventInfo.
 */
using System.Collections.Generic;
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Data
{
    /// <summary>
    /// Adds no state of its own; only the message selection differs from the base class.
    /// </summary>
    public class WBCCharaData : TownCharacterBaseData
    {
        #region Initializes

        // ------------------------------------------------

        /// <summary>
        /// Selsatia.Data.WBCCharaData クラスの新しいインスタンスを初期化する
        /// </summary>
        /// <param name="areaId">エリアID</param>
        /// <param name="data">キャラ情報</param>
        /// <param name="changeType">変更タイプ</param>
        public WBCCharaData(uint areaId, TownCharaBaseData data, TOWN_CHARA_CHANGE_TYPE changeType) : base(areaId, data, changeType) { }

        #endregion

        #region Public Methods

        // ------------------------------------------------

        /// <summary>
        /// メッセージを更新する
        /// </summary>
        public override void UpdateMessage()
        {
            // サーバのWBC告知情報
            var wbcOrderNotify = Common.Users.WbcInfo.WbcOrderNotify;
            // Without a bulletin from the server, the current message is left unchanged.
            if (wbcOrderNotify == null) return;

            switch (wbcOrderNotify.getWbcBulletinsType())
            {
                case WBC_BULLETINS_TYPE.NONE:
                    {
                        // A NONE bulletin also leaves the message unchanged.
                        return;
                    }

                // ボックスリフレッシュ（大会終了）
                case WBC_BULLETINS_TYPE.RESULT:
                    {
                        // Message 3 is set only when the season delimiter is WBC_END; any other
                        // delimiter leaves the message as it was.
                        if (MngSeasonTimer.SeasonDelimiter == SEASON_DELIMITER_TYPE.WBC_END)
                        {
                            SetTalkMessage(3);
                        }
                        break;
                    }

                // 称号ガチャ調査（大会開催中）
                case WBC_BULLETINS_TYPE.TITLEBOX_INVESTIGATION_ENABLE:
                    {
                        // Message 0 is set only during WBC_MAIN_START.
                        if (MngSeasonTimer.SeasonDelimiter == SEASON_DELIMITER_TYPE.WBC_MAIN_START)
                        {
                            SetTalkMessage(0);
                        }
                        break;
                    }

                // 通常メッセージ
                default:
                    {
                        // Delimiters other than the four listed fall through and leave the message
                        // unchanged.
                        switch(MngSeasonTimer.SeasonDelimiter)
                        {
                            // WBC予選開始〜予選終了のタイミングまで
                            // WBC本選開始〜本選中〜本選終了のタイミングまで
                            // サッカー予選開始〜予選終了のタイミングまで
                            // サッカー本選準決勝開始〜本選中〜本選終了のタイミングまで
                            case SEASON_DELIMITER_TYPE.WBC_PRELIUM_START:
                            case SEASON_DELIMITER_TYPE.WBC_MAIN_START:
                            case SEASON_DELIMITER_TYPE.SOCCER_PRELIUM_START:
                            case SEASON_DELIMITER_TYPE.SOCCER_MAIN_START:
                                {
                                    // The link message needs the first BLUE_BELT gacha; without
                                    // one, only message 1 is shown.
                                    var wbcRecommendationGacha = MngGachaInfo.List.Find(c => c.Category == GACHA_CATEGORY.BLUE_BELT);
                                    if (wbcRecommendationGacha != null)
                                    {
                                        // Post-increment, so the old value decides. For example, a
                                        // counter of 0 gives message 1 and becomes 1, and the next
                                        // call then gives message 2. The counter is shared, so
                                        // calls from any WBC character advance it.
                                        var wbcMessagePriority = MngTownCharaEventInfo.WbcMessagePriority++;
                                        // 偶数の場合は通常のメッセージ
                                        if (wbcMessagePriority % 2 == 0)
                                        {
                                            SetTalkMessage(1);
                                            // Returning here and breaking have the same effect,
                                            // since nothing follows the switch.
                                            return;
                                        }

                                        // 奇数の場合はリンクのあるメッセージ
                                        SetTalkMessage(2, wbcRecommendationGacha.Mst.Position.ToTeamInfoText());
                                        // Message 2 receives the gacha master's Position as team
                                        // info text for its format arguments.
                                        break;
                                    }

                                    // 偶数の場合のメッセージを表示
                                    SetTalkMessage(1);
                                    break;
                                }
                        }

                        break;
                    }
            }
        }
        #endregion
    }
}
