/*
 * Drives the tutorial sequence and builds the season data that its screens read from tutorial
 * master tables. StartTutorial queues one step per adventure row, plus a final end request, into
 * the shared mTask. Each step plays its adventure only when the current Id has not passed it, and
 * it can send an id update afterwards. Before every played part, LoadSeason rebuilds the static
 * tables of teams, monthly results, standings and pickups. The Get methods pick rows by the month
 * that GetSeasonDelimiter maps from the current Id and return protocol-shaped objects.
 * RegisterNotify ties Id to server notifies once, and Init clears the shared state between runs.
 */
using LordaNia;
using SydeRel;
using Selsatia.Common;
using GameData;
using System;
using System.Linq;
using System.Collections.Generic;
using Selsatia.Common.Users;
using Selsatia.Scenes.Digest;


namespace Selsatia.Common
{
    public static partial class MngTutorialInfo
    {
        #region Fields

        /// <summary>
        /// Raised with the current Id before each adventure part that plays and again after the end
        /// request's reply. Init swaps in a fresh empty delegate, so every earlier subscriber is
        /// dropped.
        /// </summary>
        public static event Action<TUTORIAL_ID> mStart = delegate { };

        /// <summary>
        /// Keeps RegisterNotify from adding its two handlers twice. Init does not reset it, so the
        /// handlers stay subscribed across Init calls.
        /// </summary>
        static bool mIsRegisterEvent = false;

        /// <summary>
        /// Holds the queued tutorial steps from StartTutorial. Only Init clears it.
        /// </summary>
        static SingleTask mTask = new SingleTask();

        /// <summary>home.xml中のteamList</summary>
        static readonly List<NewTeamData> mTeamDataList = new List<NewTeamData>();

        /// <summary>season_delimiter_typeを対応キーにする、月ごとの勝敗リスト</summary>
        static readonly Dictionary<SEASON_DELIMITER_TYPE, List<OpponentOneMatchData>> mGameResultDataTable =
            new Dictionary<SEASON_DELIMITER_TYPE, List<OpponentOneMatchData>>();

        /// <summary>season_delimiter_typeを対応キーにする、月ごとの順位表リスト</summary>
        static readonly Dictionary<SEASON_DELIMITER_TYPE, List<NewTeamResultData>> mGameRankingDataTable =
            new Dictionary<SEASON_DELIMITER_TYPE, List<NewTeamResultData>>();

        /// <summary>結果表示に表示するピックアップリスト</summary>
        static readonly List<PickupData> mGameResultPickupList = new List<PickupData>();

        /// <summary>tutorial idによって指名した選手のリスト</summary>
        static readonly Dictionary<TUTORIAL_ID, TUTORIAL_ID> mDraftDesignatedTable =
            new Dictionary<TUTORIAL_ID, TUTORIAL_ID>();

        /// <summary>ダイジェストデータリスト</summary>
        static readonly List<DigestDataWithMst> mDigestDataList = new List<DigestDataWithMst>();

        #endregion


        #region Properties

        //======================
        // [ チュートリアルID ]
        //======================
        public static TUTORIAL_ID Id { get; private set; }

        //======================
        // [ チュートリアル完了しているかどうか ]
        //======================
        public static bool IsEnd {
            get
            {
                // MAX marks a finished tutorial. StartTutorial checks this flag and returns at
                // once when it is set.
                return (Id == TUTORIAL_ID.MAX);
            }
        }

        #endregion

        public static void RegisterNotify()
        {
            // Without this guard, each call would add another pair of handlers, and every notify
            // would then set Id once per pair.
            if (mIsRegisterEvent)
            {
                return;
            }
            mIsRegisterEvent = true;

            // The player-info notify and the dedicated tutorial-id notify both feed SetTutorialId.
            // Whichever arrives last decides Id, and the skip checks and month lookups here depend
            // on that value.
            Protocol.Recv_get_player_info_notify_completed += (param) => SetTutorialId((TUTORIAL_ID)param.player_data.tutorial_id);
            Protocol.Recv_get_player_tutorial_id_notify_completed += (param) => SetTutorialId((TUTORIAL_ID)param.tutorial_id);
        }

        private static void SetTutorialId(TUTORIAL_ID id)
        {
            Id = id;
        }

        public static void Init()
        {
            // Clears the queued steps so that a later StartTutorial does not run parts left over
            // from an earlier one.
            mTask.Clear();
            // Id returns to the enum's zero value until one of the registered notify handlers sets
            // it again.
            Id = 0;
            mTeamDataList.Clear();
            mGameResultDataTable.Clear();
            mGameRankingDataTable.Clear();
            mGameResultPickupList.Clear();
            mDraftDesignatedTable.Clear();
            mDigestDataList.Clear();

            // Listを空にしたので再度ここで登録
            mStart = delegate { };
        }

        /// <summary>
        /// チュートリアルIDの更新を行う(引数あり)
        /// </summary>
        public static void SendUpdateTutorialId(int arg, Action onCompleted = null)
        {
            // Wraps the single number as a one-element string array, so 3 is sent as { "3" }.
            SendUpdateTutorialId(new [] { arg.ToString() }, onCompleted);
        }

        /// <summary>
        /// チュートリアルIDの更新を行う
        /// </summary>
        public static void SendUpdateTutorialId(string[] args, Action onCompleted = null)
        {
            // A null array becomes an empty one. PlayAdventurePart uses this to send the update
            // with no arguments.
            args = args ?? new string[0];

            // The reply handler is attached before the send, so onCompleted is already in place
            // when the reply comes back.
            Protocol.Sync.Recv_update_tutorial_id_r_completed_once += (param) =>
            {
                ActionExtensions.Call(onCompleted);
            };
            Protocol.Sync.send_update_tutorial_id(args);
        }

        //======================
        // [ チュートリアル終了 ]
        //======================
        public static void SendEndTutorial(Action onCompleted = null)
        {
            // The KPI step is reported only when the current Id is exactly LAST. The end request
            // is sent for any other Id too.
            if (Id == TUTORIAL_ID.LAST)
            {
                MngKPI.SendStep(KPI_STEP_ID.TUTORIAL_END);
            }

            Protocol.Sync.Recv_end_tutorial_r_completed_once += (param) =>
            {
                // Collects the get-chara rows for the player's target team that are tied to the
                // first designated draft.
                var getChardaMst = ClTutorialGetCharaTable.Items.FindAll(c => {
                    return (c.TeamId == MngPlayerInfo.TargetRealTeamId) &&
                        (c.GetTutorialId == TUTORIAL_ID.DESIGNATED_DRAFT_1);
                });
                getChardaMst.ForEach(mst => {
                    // A row counts only if the player owns a member with the same card id. Each
                    // owned match is saved in turn under PREV_SUGOROKU_MEMBER_ID.
                    var memberData = mst == null ? null : MngMemberData.List.Find(c => c.CardId == mst.CardId);
                    if(memberData != null) {
                        CacheData.Save(CacheDataType.PREV_SUGOROKU_MEMBER_ID, memberData.MemberID);
                    }
                });

                AdventureScene.PlayEnd();    // アチーブメント・ムービー音声を止めるためにここでPlayEnd()

                // The UI reset comes first, then the start event with the current Id, then the
                // caller's callback.
                TutorialUI.Init();
                ActionExtensions.Call(mStart, Id);
                ActionExtensions.Call(onCompleted);
            };
            Protocol.Sync.send_end_tutorial();
        }

        //======================
        // [ チュートリアルスタート ]
        //======================
        public static void StartTutorial(Action onCompleted = null)
        {
            if(IsEnd)
            {
                // An already finished tutorial completes at once, without closing the loading UI
                // or queuing anything.
                ActionExtensions.Call(onCompleted);
                return;
            }

            CommonLoadingUI.End();

            // プレイするアドベンチャーのリストを積む
            // Each part after a designated draft reads the member picked at the latest one.
            TUTORIAL_ID designated = TUTORIAL_ID.NONE;
            // Walks the adventure rows in table order. A row whose id is one of the three draft
            // ids becomes the current designation, and every row records the designation in force.
            // For rows A (DRAFT_1), B, C (DRAFT_2), D, the table gets A→DRAFT_1, B→DRAFT_1,
            // C→DRAFT_2, D→DRAFT_2, and rows before the first draft map to NONE.
            ClTutorialAdventureTable.Items.ForEach(c =>
            {
                var advData = c;
                designated = advData.TutorialId.ContainsAny(TUTORIAL_ID.DESIGNATED_DRAFT_1, TUTORIAL_ID.DESIGNATED_DRAFT_2, TUTORIAL_ID.DESIGNATED_DRAFT_3) ? advData.TutorialId : designated;
                mDraftDesignatedTable[advData.TutorialId] = designated;
                // advData is captured by the lambda, so each queued step plays its own row's id.
                mTask.Add(onEnded => PlayAdventurePart(advData.TutorialId, onEnded));
            });

            // SendEndTutorial already takes an Action callback, so it fits the task signature
            // directly and receives the task's continuation as onCompleted.
            mTask.Add(SendEndTutorial);

            // The queued steps start here, with the caller's callback passed to Play.
            mTask.Play(onCompleted);
        }

        
        /// <summary>
        /// 指定したTUTORIAL_IDアドベンチャーまで終わっていたら何もせず、終わっていなければ再生する
        /// </summary>
        /// <param name="id">再生するTUTORIAL_ID</param>
        /// <param name="onCompleted">アニメーションが終わった後のコールバック</param>
        private static void PlayAdventurePart(TUTORIAL_ID id, Action onCompleted = null)
        {
            // Parts whose id is below the current Id are skipped, so a resumed tutorial starts
            // again from the part it stopped at. The adventure played is the part's own, looked up
            // by id, and the server update after each part advances Id through the notify handlers.
            if (Id > id)
            {
                ActionExtensions.Call(onCompleted);
                return;
            }

            // Looks the row up again by id, so the part's own row is played even though the
            // closure could have carried it.
            var advData = ClTutorialAdventureTable.FindAtTutorialId(ClTutorialAdventureTable.Items, id);
            // When no adventure row exists for id, the part completes without playing.
            if (advData == null)
            {
                ActionExtensions.Call(onCompleted);
                return;
            }

            // The event carries the current Id, not the part's id. For a resumed run these are
            // equal, because parts below Id are skipped.
            ActionExtensions.Call(mStart, Id);

            // The season tables are rebuilt before every played part. The screens inside the
            // adventure then see data that matches the player's current team name, colour and
            // logo.
            LoadSeason();

            AdventureScene.PlayToStop(advData.AdvId, () =>
            {
                // Only rows with IsSet 1 advance the server-side tutorial id. Other rows go
                // straight on to the next queued step.
                if (advData.IsSet == 1)
                {
                    // TUTORIAL_ID更新の通信をする
                    SendUpdateTutorialId((string[])null, onCompleted);
                }
                else
                {
                    ActionExtensions.Call(onCompleted);
                }
            });
        }

        /// <summary>
        /// The tutorial's season from its masters: the player's team (team id 0) and the league's teams, each
        /// month's results against them, the standings and the pickups. Made again for each part, so the
        /// player's team carries the name and colours chosen in TeamSelect.
        /// </summary>
        private static void LoadSeason()
        {
            // Only the four season collections are cleared. The draft designation table built by
            // StartTutorial stays intact.
            mTeamDataList.Clear();
            mGameResultDataTable.Clear();
            mGameRankingDataTable.Clear();
            mGameResultPickupList.Clear();

            var color = MngPlayerInfo.TeamColorMst;
            var logo = MngPlayerInfo.TeamLogoMst;
            // The player's team gets idx 0, team_id 0, is_user 1 and the player's user id. A
            // missing colour or logo master gives id 0 instead.
            mTeamDataList.Add(new NewTeamData(0, 0, MngPlayerInfo.TeamName, color == null ? 0 : color.Id, logo == null ? 0 : logo.Id, 0, 1, MngPlayerInfo.UserID, 0, string.Empty, 0));
            ClTutorialTeamInfoTable.Items.ForEach(c =>
            {
                var team = ClRealTeamTable.FindAtTeamId(ClRealTeamTable.Items, c.RealTeamId);
                if (team == null) return;
                // idx is the list count before the add, so it always equals the team's position in
                // the list. If the second of three info rows has no real-team master, it is
                // skipped and the other two get idx 1 and 2.
                mTeamDataList.Add(new NewTeamData((byte)mTeamDataList.Count, (byte)c.RealTeamId, team.TeamName, team.TeamColorId, team.TeamLogoId, 0, 0, 0, 0, string.Empty, 0));
            });

            ClTutorialGameResultTable.Items.ForEach(c =>
            {
                // A rival with no entry in the team list falls back to index 0, which is the
                // player's own team.
                var rival = mTeamDataList.Find(t => t.team_id == c.RivalRealTeamId);
                // The result comes from the two scores: 3–3 gives DRAW, 5–2 gives WIN and 1–4
                // gives LOSE.
                var result = c.MyScore == c.RivalScore ? MATCH_RESULT.DRAW : c.MyScore > c.RivalScore ? MATCH_RESULT.WIN : MATCH_RESULT.LOSE;
                // Creates the month's list on its first row, so results are grouped by
                // SeasonDelimiterType in master order.
                mGameResultDataTable[c.SeasonDelimiterType] = mGameResultDataTable.GetOrDefault(c.SeasonDelimiterType) ?? new List<OpponentOneMatchData>();
                mGameResultDataTable[c.SeasonDelimiterType].Add(new OpponentOneMatchData
                {
                    mMonth = c.SeasonDelimiterType,
                    mTeamIndex = rival == null ? (byte)0 : rival.idx,
                    mTeamId = (byte)c.RivalRealTeamId,
                    mScheduleId = (uint)c.MatchNum,
                    mMatchNum = (byte)c.MatchNum,
                    mMatchResult = result,
                    mTopScore = (ushort)c.MyScore,
                    mBottomScore = (ushort)c.RivalScore,
                });
            });

            ClTutorialGameRankingTable.Items.ForEach(c =>
            {
                // Ranking rows are grouped per month the same way. A team missing from the team
                // list gets idx 0.
                var team = mTeamDataList.Find(t => t.team_id == c.RealTeamId);
                mGameRankingDataTable[c.SeasonDelimiterType] = mGameRankingDataTable.GetOrDefault(c.SeasonDelimiterType) ?? new List<NewTeamResultData>();
                mGameRankingDataTable[c.SeasonDelimiterType].Add(new NewTeamResultData(team == null ? (byte)0 : team.idx, (byte)c.RealTeamId, (byte)c.Rank, (byte)c.WinNum, (byte)c.LoseNum, (byte)c.DrawNum, (short)c.GamesBihind, (short)c.WinRate));
            });

            // Adds one pickup per cut-in row, keyed by match number and carrying an empty id
            // array.
            ClTutorialGameResultCutinTable.Items.ForEach(c => mGameResultPickupList.Add(new PickupData((ushort)c.MatchNum, (int)c.CutInType, new uint[0])));
        }

        /// <summary>
        /// 指名した選手情報を取得する
        /// </summary>
        public static MemberDataWithMst GetDraftDesignatedMemberData()
        {
            // The current Id must be a key that StartTutorial wrote. A Dictionary indexer throws
            // when the key is absent. The value is the latest draft at or before this part.
            return GetDraftDesignatedMemberData(mDraftDesignatedTable[Id]);
        }

        /// <summary>
        /// 指名した選手情報を取得する
        /// </summary>
        /// <param name="id">再生するTUTORIAL_ID</param>
        public static MemberDataWithMst GetDraftDesignatedMemberData(TUTORIAL_ID id)
        {
            // Selects the get-chara rows for the player's target team and the given draft step.
            ClTutorialGetCharaMst[] getCharaList =
                ClTutorialGetCharaTable.Items.FindAll(c => {
                    return (c.TeamId == MngPlayerInfo.TargetRealTeamId) &&
                        (c.GetTutorialId == id);
                });

            if(getCharaList.Length == 0) {
                return null;
            }

            {
                // Returns the first row, in master order, whose card the player owns. It returns
                // null when none of the candidates is owned.
                foreach (var memberData in getCharaList)
                {
                    // Listの中にあるかどうかを確認
                    var draftDesignated = MngMemberData.List.Find(c => c.CardId == memberData.CardId);
                    if (draftDesignated != null)
                    {
                        return draftDesignated;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// ドラフト抽選情報を取得する
        /// </summary>
        /// <param name="strTeamId">相方手のチームID</param>
        public static DraftLotteryData GetDraftLotteryData( string strTeamId)
        {
            // Without an owned designated member there is nothing to draw, so null is returned
            // before the rival is looked up.
            var getCharaData = GetDraftDesignatedMemberData();
            if (getCharaData == null)
            {
                return null;
            }

            // The team id arrives as text and is parsed with ToIntOrDefault before the real-team
            // lookup.
            int teamId = strTeamId.ToIntOrDefault();

            ClRealTeamMst rivalMst = ClRealTeamTable.FindAtTeamId(ClRealTeamTable.Items, teamId);

            int cardId = getCharaData.CardId;
            int contract = 0;
            // The contract years drawn for the designated player come from two entries of 50. The
            // chosen contract itself starts at 0.
            var contractList = new List<byte>();                // ドラフト指名選手の契約年数抽選
            contractList.Add(50);
            contractList.Add(50);
            // CreateDraftLotteryTeamList reads rivalMst's fields directly, so the parsed id has to
            // match a real-team row.
            var teamList = CreateDraftLotteryTeamList(rivalMst);  // チームデータリストを作る

            return new DraftLotteryData(
                cardId, contract, contractList, teamList, true);
        }

        private static List<NewTeamData> CreateDraftLotteryTeamList(ClRealTeamMst rivalTeamMst)
        {
            // The list always holds two entries, the player first and the rival second, both built
            // by CreateDraftLotteryTeamData.
            var teamDataList = new List<NewTeamData>();

            {       // 自分用の作り方
                var userName = MngPlayerInfo.TeamName;
                // Unlike LoadSeason, this reads the colour and logo masters directly, with no
                // fallback to 0.
                var colorId = MngPlayerInfo.TeamColorMst.Id;
                var logoId  = MngPlayerInfo.TeamLogoMst.Id;

                teamDataList.Add(CreateDraftLotteryTeamData(userName, colorId, logoId));
            }

            {       // 相方用の作り方
                var userName = rivalTeamMst.TeamName;
                var colorId = rivalTeamMst.TeamColorId;
                var logoId  = rivalTeamMst.TeamLogoId;

                teamDataList.Add(CreateDraftLotteryTeamData(userName, colorId, logoId));
            }

            return teamDataList;
        }

        private static NewTeamData CreateDraftLotteryTeamData(string userName, uint colorId, uint logoId)
        {
            // Every field except the name, colour and logo is zero, including idx, team_id and
            // is_user, even for the player's entry.
            return new NewTeamData( 
                0,          // byte idx,
                0,          // byte team_id,
                userName,   // string user_name,
                colorId,    // uint team_color_id,
                logoId,     // uint team_logo_id,
                0,          // uint logo_effect_id,
                0,          // byte is_user,
                0,          // uint user_id,
                0,          // int user_level,
                string.Empty, //string rank_id,
                0           // uint team_power
                );
        }

        private static void SetMyTeampower()
        {
            // Matches the entry that LoadSeason adds for the player (is_user 1 with the player's
            // user id). Nothing changes if LoadSeason has not run yet.
            var myTeamData = mTeamDataList.Find(c => c.is_user == 1 && c.user_id == MngPlayerInfo.UserID);
            if(myTeamData == null) {
                return;
            }
            myTeamData.team_power = (uint)MngAllMemberInfoList.TeamPower;
        }

        //======================
        // [ シーズン/ポストシーズン ]
        //======================
        public static List<NewTeamData> GetTeamDataList()
        {
            // The player's team power is refreshed from the live member info each time the list is
            // requested.
            SetMyTeampower();

            // ダイジェストマスタから何月かをとりだして、それと一致するとこを取得する
            var month = GetSeasonDelimiter();
            
            // If the current month has a digest master, the team it names gets the master's team
            // power, overriding the value in mTeamDataList.
            var clTutorialDigestMst = ClTutorialDigestTable.Find(month);
            if(clTutorialDigestMst == null)
            {
                // Every path returns the shared list itself, so callers hold the same object that
                // the next LoadSeason clears and refills.
                return mTeamDataList;
            }
            var teamData = mTeamDataList.Find(c => clTutorialDigestMst.TeamId == c.team_id);
            if(teamData == null)
            {
                return mTeamDataList;
            }
            teamData.team_power = (uint)clTutorialDigestMst.TeamPower;
            return mTeamDataList;
        }

        //======================
        // [ シーズン/ポストシーズン ]
        //======================
        public static List<OpponentOneMatchData> GetGameResultDataList()
        {
            // ダイジェストマスタから何月かをとりだして、それと一致するとこを取得する
            var month = GetSeasonDelimiter();

            // Returns null both when the month has no list and when the list is empty.
            var outData = mGameResultDataTable.GetOrDefault(month);
            if (outData.IsNullOrEmpty() == true)
            {
                return null;
            }

            return outData;
        }

        /// <summary>
        /// [ シーズン/ポストシーズン ]
        /// ポストシーズンもしくはシーズンを返す。
        /// 見てないステップにはポストシーズンまでが設定されている場合があるため、
        /// ClTutorialSeasonDelimiterTableを見て判定する
        /// </summary>
        public static SEASON_DELIMITER_TYPE GetSeasonDelimiter()
        {
            // ダイジェストマスタから何月かをとりだして、それと一致するとこを取得する
            var clTutorialSeasonMst = ClTutorialSeasonDelimiterTable.FindAtTutorialId(
                ClTutorialSeasonDelimiterTable.Items, Id);

            // An Id with no season-delimiter row maps to NONE, and every month-keyed lookup in
            // this class then uses NONE.
            return clTutorialSeasonMst == null ? SEASON_DELIMITER_TYPE.NONE : clTutorialSeasonMst.SeasonDelimiterType;
        }

        //======================
        // [ 結果表示 ]
        //======================
        public static RecvNewGetTeamResultInfoNotify GetGameRankingDataList()
        {
            var proto = new RecvNewGetTeamResultInfoNotify();

            var seasonDelimiter = GetSeasonDelimiter();

            // The month must already have ranking rows, because the Dictionary indexer throws for
            // a missing key. ToArray hands back a separate array.
            proto.team_result_data = mGameRankingDataTable[seasonDelimiter].ToArray();

            return proto;
        }

        //======================
        // [ 月間MVP ]
        //======================
        public static RecvGetMonthlyEvaluationNotify GetMonthlyEvaluation()
        {
            var proto = new RecvGetMonthlyEvaluationNotify();

            // The stats are written into the object that the new notify already holds. When no
            // evaluation row exists for the month, it is returned unchanged.
            var monthlyEvalData = proto.monthly_evaluation_data;

            // ダイジェストマスタから何月かをとりだして、それと一致するとこを取得する
            var seasonDelimiter = GetSeasonDelimiter();

            var clTutorialResultEval = ClTutorialGameResultEvaluationTable.FindAtSeasonDelimiterType(
                ClTutorialGameResultEvaluationTable.Items, seasonDelimiter);

            if (clTutorialResultEval != null)
            {
                // カテゴリ
                monthlyEvalData.member_match_batter_batting_rate = (ushort)clTutorialResultEval.BattingRate;
                monthlyEvalData.member_match_batter_hr_num = (ushort)clTutorialResultEval.HrNum;
                monthlyEvalData.member_match_pitcher_defense_rate = (ushort)clTutorialResultEval.DefenseRate;
                monthlyEvalData.member_match_pitcher_win_num = (ushort)clTutorialResultEval.WinNum;
                monthlyEvalData.member_match_pitcher_hold_num = (ushort)clTutorialResultEval.HoldNum;
                monthlyEvalData.member_match_pitcher_save_num = (ushort)clTutorialResultEval.SaveNum;

                // The featured card is the owned member designated for the evaluation row's own
                // TutorialId. It stays at its default when none is owned.
                var getChardaData = GetDraftDesignatedMemberData(clTutorialResultEval.TutorialId);
                if (getChardaData != null)
                {
                    monthlyEvalData.card_id = (uint)getChardaData.CardId;
                }
            }

            return proto;
        }

        //======================
        // [ ゲーム結果のカットイン情報設定 ]
        //======================
        public static RecvGetPickupDataNotify GetGameResultCutInData()
        {
            // The pickup list is copied into an array, so later rebuilds do not alter the returned
            // notify.
            var proto = new RecvGetPickupDataNotify
            {
                pickup_data = mGameResultPickupList.ToArray()
            };

            return proto;
        }

        /// <summary>
        /// 順位の取得
        /// </summary>
        public static int GetGameResultRank()
        {
            var month = GetSeasonDelimiter();

            // Ranks are read from the current month's standings, with 0 meaning no rank is known
            // yet.
            var rankList = mGameRankingDataTable.GetOrDefault(month);

            // 順位がまだない場合
            if (rankList.IsNullOrEmpty() == true)
            {
                return 0;
            }

            // team_id 0 is the player's team as LoadSeason builds it. A missing entry also gives
            // 0.
            var data = rankList.Find(c => c.team_id == 0);

            return data == null ? 0 : data.rank;
        }

        //======================
        // [ ダイジェスト ]
        //======================
        public static RecvGetDigestDataNotify GetDigestData()
        {
            var seasonDelimiter = GetSeasonDelimiter();

            // The digest scene's month and match type are set even when no digest master exists
            // and an empty notify is returned.
            DigestScene.CurrentDelimiterType = seasonDelimiter;
            DigestScene.CurrentMatchType = MATCH_TYPE.PENNANT;

            var digestMst = ClTutorialDigestTable.Find(seasonDelimiter);
            if (digestMst == null)
            {
                return new RecvGetDigestDataNotify();
            }

            var oneDigestList = ClTutorialOneDigestTable.FindAllAtMatchId(ClTutorialOneDigestTable.Items, digestMst.MatchId);
            var scoreList = ClTutorialDigestScoreTable.FindAllAtScoreId(ClTutorialDigestScoreTable.Items, digestMst.ScoreId);
            // One score row is taken for the top side (IsTop 1) and one for the bottom side (IsTop
            // 0).
            var topScore = scoreList.Find(c => c.IsTop == 1);
            var bottomScore = scoreList.Find(c => c.IsTop == 0);

            var digestData = new DigestData
            {
                schedule_id         = (ushort)digestMst.ScheduleId,
                match_num           = (ushort)digestMst.MatchNum,
                opponent_num        = (ushort)digestMst.OpponentNum,
                top_team_id         = 0,
                bottom_team_id      = 0,
                top_is_own          = (byte)digestMst.IsTop,
                top_idx             = (byte)digestMst.TopIdx,
                bottom_idx          = (byte)digestMst.BottomIdx,
                top_score           = (ushort)digestMst.TopScore,
                bottom_score        = (ushort)digestMst.BottomScore,
                top_team_power      = (uint)(digestMst.IsTop == 0 ? MngAllMemberInfoList.TeamPower : digestMst.TeamPower),
                bottom_team_power   = (uint)(digestMst.IsTop == 1 ? MngAllMemberInfoList.TeamPower : digestMst.TeamPower),
                save_pitcher        = null,
                win_pitcher         = null,
                lose_pitcher        = null,
                top_inning_score_data = new InningScoreData
                {
                    inning_score = new ushort[] {
                        0,
                        (ushort)topScore.Inning1, (ushort)topScore.Inning2, (ushort)topScore.Inning3,
                        (ushort)topScore.Inning4, (ushort)topScore.Inning5, (ushort)topScore.Inning6,
                        (ushort)topScore.Inning7, (ushort)topScore.Inning8, (ushort)topScore.Inning9,
                    }
                },
                bottom_inning_score_data = new InningScoreData
                {
                    inning_score = new ushort[] {
                        0,
                        (ushort)bottomScore.Inning1, (ushort)bottomScore.Inning2, (ushort)bottomScore.Inning3,
                        (ushort)bottomScore.Inning4, (ushort)bottomScore.Inning5, (ushort)bottomScore.Inning6,
                        (ushort)bottomScore.Inning7, (ushort)bottomScore.Inning8, (ushort)bottomScore.Inning9,
                    }
                },
                one_digest_data = oneDigestList.Select(c => new OneDigestData
                {
                    digest_id       = (ushort)c.DigestId,
                    inning          = (byte)c.Inning,
                    is_top          = (byte)c.IsTop,
                    pitcher_card_id = GetDigestPitcherCardId(digestMst, c),
                    batter_card_id  = GetDigestBatterCardId(digestMst, c),
                    batter_order    = (uint)c.BatterOrder,
                    // 塁上の選手は攻撃側のチームから取得する
                    on_base_card_id = new uint[] {
                        GetDigestDefenceCardId(digestMst.IsTop, c.IsTop == 0 ? 1 : 0, digestMst.TeamId)[c.OneBase],
                        GetDigestDefenceCardId(digestMst.IsTop, c.IsTop == 0 ? 1 : 0, digestMst.TeamId)[c.TwoBase],
                        GetDigestDefenceCardId(digestMst.IsTop, c.IsTop == 0 ? 1 : 0, digestMst.TeamId)[c.ThreeBase],
                    },
                    out_count       = (byte)c.OutCount,
                    before_score    = (byte)c.BeforeScore,
                    after_score     = (byte)c.AfterScore,
                    def_card_id     = GetDigestDefenceCardId(digestMst.IsTop, c.IsTop, digestMst.TeamId),
                }).ToArray(),
            };

            return new RecvGetDigestDataNotify
            {
                digest_data = new DigestData[] { digestData }
            };
        }

        /// <summary>
        /// 守備位置ごとのカードIDを取得する(先頭は0)
        /// </summary>
        private static uint[] GetDigestDefenceCardId(int top_is_own, int isTop, int otherTeamId)
        {
            // Loaded up front, but used only when the requested side is the computer team.
            var comInfoList = ClTutorialComInfoTable.FindAllAtTeamId(ClTutorialComInfoTable.Items, otherTeamId);

            // The side is the player's own when top_is_own equals isTop, both 0 or both 1. Any
            // other pair reads the computer team's master rows.
            if ((top_is_own == 0 && isTop == 0) || (top_is_own == 1 && isTop == 1))
            {
                // 自分のチームのスタメンから取得する
                Func<DEF_POSITION, int> findStartingCardId = position =>
                    MngAllMemberInfoList.MemberList.Find(c => c.IsStarting && c.DefPosition == position).CardId;

                // Each position takes the card of the starting member who plays it. The returned
                // array puts position n at index n, from pitcher at 1 to right field at 9.
                int pitcherCardId = findStartingCardId(DEF_POSITION.NO_1_PITCHER);
                // Once the draft step has passed, the drafted player replaces the starting
                // pitcher. When that player is not owned, the starting pitcher stays.
                if (Id > TUTORIAL_ID.DESIGNATED_DRAFT_2)
                {
                    // This runs only once Id has passed the second designated draft, so earlier
                    // digests show the starting pitcher.
                    var draftMemberData = GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_2);
                    if (draftMemberData != null)
                    {
                        pitcherCardId = draftMemberData.CardId;
                    }
                }

                return new uint[] {
                    0,
                    (uint)pitcherCardId,
                    (uint)findStartingCardId(DEF_POSITION.NO_2_CATCHER),
                    (uint)findStartingCardId(DEF_POSITION.NO_3_FIRST),
                    (uint)findStartingCardId(DEF_POSITION.NO_4_SECOND),
                    (uint)findStartingCardId(DEF_POSITION.NO_5_THIRD),
                    (uint)findStartingCardId(DEF_POSITION.NO_6_SHORT),
                    (uint)findStartingCardId(DEF_POSITION.NO_7_LEFT),
                    (uint)findStartingCardId(DEF_POSITION.NO_8_CENTER),
                    (uint)findStartingCardId(DEF_POSITION.NO_9_RIGHT),
                };
            }

            // 相手チームはマスタから取得する
            Func<DEF_POSITION, int> findComCardId = position =>
                ClTutorialComInfoTable.FindAtDefPosition(comInfoList, position).CardId;

            // Same layout as the own-team array: a leading 0, then the positions in order.
            return new uint[] {
                0,
                (uint)findComCardId(DEF_POSITION.NO_1_PITCHER),
                (uint)findComCardId(DEF_POSITION.NO_2_CATCHER),
                (uint)findComCardId(DEF_POSITION.NO_3_FIRST),
                (uint)findComCardId(DEF_POSITION.NO_4_SECOND),
                (uint)findComCardId(DEF_POSITION.NO_5_THIRD),
                (uint)findComCardId(DEF_POSITION.NO_6_SHORT),
                (uint)findComCardId(DEF_POSITION.NO_7_LEFT),
                (uint)findComCardId(DEF_POSITION.NO_8_CENTER),
                (uint)findComCardId(DEF_POSITION.NO_9_RIGHT),
            };
        }

        /// <summary>
        /// ダイジェストの打者のカードIDを取得する
        /// </summary>
        private static uint GetDigestBatterCardId(ClTutorialDigestMst tutorialDigestMst, ClTutorialOneDigestMst mst)
        {
            var comInfoList = ClTutorialComInfoTable.FindAllAtTeamId(ClTutorialComInfoTable.Items, tutorialDigestMst.TeamId);

            int cardId = 0;
            // An own batter is always the first designated draft's member. This path reads that
            // member's card directly, with no fallback.
            if (mst.IsOwnBatter == 1)
            {
                var memberData = GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_1);
                cardId = memberData.CardId;
            }
            else
            {
                // A computer batter is matched by batting order in the opposing team's rows.
                cardId = comInfoList.Find(c => c.BatterOrder == mst.BatterOrder).CardId;
            }

            return (uint)cardId;
        }

        /// <summary>
        /// ダイジェストの投手のカードIDを取得する
        /// </summary>
        private static uint GetDigestPitcherCardId(ClTutorialDigestMst tutorialDigestMst, ClTutorialOneDigestMst mst)
        {
            var comInfoList = ClTutorialComInfoTable.FindAllAtTeamId(ClTutorialComInfoTable.Items, tutorialDigestMst.TeamId);

            int cardId = 0;
            // An own pitcher is the second designated draft's member when the player owns one.
            // Otherwise it is the member with pitcher order 1, and First throws if no member has
            // that order.
            if (mst.IsOwnPitcher == 1)
            {
                var memberData = GetDraftDesignatedMemberData(TUTORIAL_ID.DESIGNATED_DRAFT_2);
                if (memberData == null)
                {
                    cardId = MngAllMemberInfoList.MemberList.First(c => c.PitcherOrder == 1).CardId;
                }
                else
                {
                    cardId = memberData.CardId;
                }
            }
            else
            {
                // A computer pitcher is the first starter row for the opposing team.
                cardId = comInfoList.FirstOrDefault(c => c.PitcherType == PITCHER_TYPE.STARTER).CardId;
            }

            return (uint)cardId;
        }
    }
}
