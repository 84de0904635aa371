/*
 * Turns one server game-digest record into objects a replay scene can walk through.
 * DigestDataWithMst copies scores and team power and resolves the winning, saving and losing
 * pitchers. It builds one InningData per at-bat record, sorts them into play order, flattens each
 * one's chain of scenes into a single scene list and then appends a closing result scene. Each
 * InningData resolves the batter, pitcher, fielders and runners to character master rows and
 * follows its scene's NextScene links. Win, draw and loss are judged from the two scores and from
 * which side, top or bottom, is the player's own.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Digest;
using SydeRel;
using LordaNia;

namespace Selsatia.Common
{
    /// <summary>
    /// スゴロク結果クラス
    /// </summary>
    public sealed class DigestDataWithMst
    {
        public readonly ushort ScheduleId;
        public readonly ushort MatchNum;
        public readonly ushort OpponentNum;

        public readonly bool IsTopOwn;
        public readonly int TopTeamScore;
        public readonly int BottomTeamScore;

        public readonly uint TopTeamPower;
        public readonly uint BottomTeamPower;

        public readonly ClNewCharacterMst WinPitcherData;
        public readonly ClNewCharacterMst SavePitcherData;
        public readonly ClNewCharacterMst LosePitcherData;

        public readonly NewTeamDataWithMst TopTeamData;
        public readonly NewTeamDataWithMst BottomTeamData;

        /// <summary>
        /// Runs per inning for each side, read by index in GetInningScore.
        /// </summary>
        private readonly List<ushort> mTopInningScoreList = new List<ushort>();
        private readonly List<ushort> mBottomInningScoreList = new List<ushort>();
        private readonly List<InningData> mInningDataList = new List<InningData>();
        /// <summary>
        /// Scenes from every sorted at-bat, followed by the closing result scene when there is one.
        /// </summary>
        private readonly List<DigestSceneData> mSceneDataList = new List<DigestSceneData>();

        private readonly List<SkillDataWithMst> mTopSkillList = new List<SkillDataWithMst>();

        private readonly List<SkillDataWithMst> mBottomSkillList = new List<SkillDataWithMst>();

        /// <summary>
        /// constructor
        /// </summary>
        public DigestDataWithMst(DigestData data)
        {
            ScheduleId = data.schedule_id;
            MatchNum = data.match_num;
            TopTeamScore = data.top_score;
            BottomTeamScore = data.bottom_score;
            OpponentNum = data.opponent_num;

            TopTeamPower = data.top_team_power;
            BottomTeamPower = data.bottom_team_power;

            // Own team is the top side when top_is_own is 0; MyTeamData, IsWin and the other
            // own/other properties all pick their side from this flag.
            IsTopOwn = data.top_is_own == 0;
            // Only the first entry of each pitcher array is read; a null or empty array leaves the
            // field null.
            WinPitcherData = data.win_pitcher.IsNullOrEmpty()
                ? null
                : ClNewCharacterTable.Items.FindAtCardId((int)data.win_pitcher[0].card_id);
            SavePitcherData = data.save_pitcher.IsNullOrEmpty()
                ? null
                : ClNewCharacterTable.Items.FindAtCardId((int)data.save_pitcher[0].card_id);
            LosePitcherData = data.lose_pitcher.IsNullOrEmpty()
                ? null
                : ClNewCharacterTable.Items.FindAtCardId((int)data.lose_pitcher[0].card_id);


            mTopInningScoreList.Set(data.top_inning_score_data.inning_score);
            mBottomInningScoreList.Set(data.bottom_inning_score_data.inning_score);

            mInningDataList.Set(data.one_digest_data.Select(c => new InningData(c)));
            // Sorted into play order: by inning, then top half before bottom (false sorts before
            // true on !IsTop), then outs, then at-bat number; e.g. inning 2 bottom with 0 outs
            // comes after inning 2 top with 2 outs.
            mInningDataList = mInningDataList.OrderBy(c => c.Inning)
                .ThenBy(c => !c.IsTop)
                .ThenBy(c => c.OutCount)
                .ThenBy(c => c.DasekiNum).ToList();

            // シーンデータの生成
            mInningDataList.ForEach(c => mSceneDataList.AddRange(c.SceneDataList));
            // Must come after the inning scenes are added and after the scores and IsTopOwn are
            // set, because the result scene reads the last scene and the win/lose state; team data
            // is not needed for it.
            DigestSceneData resultSceneData = GetDigestResultSceneData();
            if (resultSceneData != null)
            {
                mSceneDataList.Add(resultSceneData);
            }

            // Teams come from MngDigestGroupInfo by index, and either can be null, which IsValide
            // reports.
            TopTeamData = MngDigestGroupInfo.Find(data.top_idx);
            BottomTeamData = MngDigestGroupInfo.Find(data.bottom_idx);
        }

        public bool IsValide
        {
            // Check this before reading TopTeamName, BottomTeamName, MyTeamName or OtherTeamName,
            // which dereference the team data without a null check.
            get { return TopTeamData != null && BottomTeamData != null; }
        }


        public bool IsInvalide
        {
            get { return !IsValide; }
        }

        public string TopTeamName
        {
            get { return TopTeamData.TeamName; }
        }

        public string BottomTeamName
        {
            get { return BottomTeamData.TeamName; }
        }


        public List<ushort> TopInningScoreList
        {
            get { return mTopInningScoreList; }
        }

        public List<ushort> BottomInningScoreList
        {
            get { return mBottomInningScoreList; }
        }

        public List<InningData> InningDataList
        {
            get { return mInningDataList; }
        }

        public List<DigestSceneData> SceneDataList
        {
            get { return mSceneDataList; }
        }

        /// <summary>
        /// 自チームの得点が相手チームより上かどうか判定する
        /// </summary>
        public bool IsWin
        {
            // Strict comparison from the own side: own top with a 5–3 score wins, own bottom with
            // 5–3 loses; equal scores make both IsWin and IsLose false.
            get { return IsTopOwn ? TopTeamScore > BottomTeamScore : BottomTeamScore > TopTeamScore; }
        }

        /// <summary>
        /// 自チームの得点が相手チームより下かどうか判定する
        /// </summary>
        public bool IsLose
        {
            get { return IsTopOwn ? TopTeamScore < BottomTeamScore : BottomTeamScore < TopTeamScore; }
        }

        /// <summary>
        /// 自チームと相手チームの得点が同じかどうか判定する
        /// </summary>
        public bool IsDraw
        {
            // Does not depend on IsTopOwn.
            get { return TopTeamScore == BottomTeamScore; }
        }

        /// <summary>
        /// 試合結果
        /// </summary>
        public MATCH_RESULT MatchResult
        {
            // Win is checked first, then draw; anything else counts as a loss.
            get { return IsWin ? MATCH_RESULT.WIN : IsDraw ? MATCH_RESULT.DRAW : MATCH_RESULT.LOSE; }
        }


        public NewTeamDataWithMst MyTeamData
        {
            get { return IsTopOwn ? TopTeamData : BottomTeamData; }
        }

        public NewTeamDataWithMst OtherTeamData
        {
            get { return IsTopOwn ? BottomTeamData : TopTeamData; }
        }

        //選手引退処理で使用
        public string MyTeamName
        {
            get { return MyTeamData.TeamNameWithoutPrefecture; }
        }

        public string OtherTeamName
        {
            get { return OtherTeamData.TeamNameWithoutPrefecture; }
        }

        public List<ushort> MyInningScoreList
        {
            // Same list instances as TopInningScoreList and BottomInningScoreList, picked by
            // IsTopOwn.
            get { return IsTopOwn ? mTopInningScoreList : mBottomInningScoreList; }
        }

        public List<ushort> OtherInningScoreList
        {
            get { return IsTopOwn ? mBottomInningScoreList : mTopInningScoreList; }
        }




        /// <summary>
        /// Sums the first inning entries of the top list when isTopOwn is true, otherwise of the
        /// bottom list; when isTopOwn is true and isTop is false it also adds the entry at index
        /// inning. With top list [1,0,2] and inning 2, isTop true gives 1+0=1 and isTop false gives
        /// 1+0+2=3; when isTopOwn is false, isTop has no effect. An index past the list's end
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetInningScore(bool isTopOwn, bool isTop, int inning)
        {
            int score = 0;
            var inningScoreList = isTopOwn ? TopInningScoreList : BottomInningScoreList;
            for (int i = 0; i < inning; i++)
            {
                score += inningScoreList[i];
            }
            score = isTopOwn && !isTop ? score + inningScoreList[inning] : score;
            return score;
        }

        /// <summary>
        /// Builds the closing scene the constructor appends, or returns null for a win whose last
        /// scene ID is in DigestSettings.SayonaraDigsetIdList.
        /// </summary>
        public DigestSceneData GetDigestResultSceneData()
        {
            if (IsWin)
            {
                // サヨナラのシーンだったらnull
                DigestSceneData lastData = mSceneDataList.Last();
                bool isSayonara = DigestSettings.SayonaraDigsetIdList.Any(c => c == lastData.Id);
                if (isSayonara)
                {
                    return null;
                }
            }

            // A loss splits three ways: own team bottom gives BottomLoseDigestID, and own team top
            // gives IsTopLoseDigestID when the last sorted at-bat was a top half and LoseDigestID
            // otherwise; mInningDataList.Last() throws when that list is empty.
            ClDigestSceneMst mst = ClDigestSceneTable.Find(IsWin
                ? DigestSettings.WinDigestID
                : IsDraw
                    ? DigestSettings.DrawDigestID
                    : IsTopOwn
                        ? mInningDataList.Last().IsTop
                            ? DigestSettings.IsTopLoseDigestID
                            : DigestSettings.LoseDigestID
                        : DigestSettings.BottomLoseDigestID);
            // Built with true, whereas scenes collected from at-bats pass false.
            return new DigestSceneData(mst, true);
        }

        /// <summary>
        /// 全イベント成分から動作定義に対応するイベントのリストを取得する
        /// </summary>
        public IEnumerable<MotionSetData> FindAllMotionSetData(System.Type type)
        {
            // Lazy iterator: nothing runs until enumeration, and each enumeration walks the
            // current scene list again in scene order.
            foreach (DigestSceneData sceneData in mSceneDataList)
            {
                List<MotionSetData> findDatas = sceneData.FindAllMotionSetData(type);
                if (findDatas.Count == 0)
                {
                    continue;
                }
                foreach (MotionSetData i in findDatas)
                {
                    yield return i;
                }
            }
        }
    }
    /// <summary>
    /// ダジェストデータ1回目分
    /// </summary>
    public sealed class InningData
    {
        public readonly int DigestId;
        public readonly int Inning;
        public readonly bool IsTop;
        public readonly int BeforeScore;
        public readonly int AfterScore;
        public readonly int BallCount;
        public readonly int StrikeCount;
        public readonly int OutCount;

        public readonly uint PitcherCardId;
        public readonly ClNewCharacterMst PitcherMst;

        public readonly uint BatterCardId;
        public readonly ClNewCharacterMst BatterMst;

        public readonly uint BatterOrder;

        public readonly int DasekiNum;

        private readonly Dictionary<ATK_POSITION, ClNewCharacterMst> mAtkPosCharaTable = new Dictionary<ATK_POSITION, ClNewCharacterMst>();
        private readonly Dictionary<DEF_POSITION, ClNewCharacterMst> mDefPosCharaTable = new Dictionary<DEF_POSITION, ClNewCharacterMst>();
        private readonly Dictionary<DIGEST_BASE_TYPE, ClNewCharacterMst> mBasePosCharaTable = new Dictionary<DIGEST_BASE_TYPE, ClNewCharacterMst>();
        private readonly List<DigestSceneData> mSceneDataList = new List<DigestSceneData>();

        /// <summary>
        /// constructor
        /// </summary>
        public InningData(OneDigestData data)
        {
            DigestId = data.digest_id;
            Inning = data.inning;
            // Top half only when is_top equals 1; any other value counts as the bottom half.
            IsTop = data.is_top == 1;
            BeforeScore = data.before_score;
            AfterScore = data.after_score;
            OutCount = data.out_count;

            PitcherCardId = data.pitcher_card_id;
            BatterCardId = data.batter_card_id;

            PitcherMst = ClNewCharacterTable.Find(PitcherCardId);
            BatterMst = ClNewCharacterTable.Find(BatterCardId);

            // Both skill lists are built once here; their setters are private.
            PitcherSkillList = data.pitcher_skill_id.Select(c => new SkillDataWithMst(c)).ToList();
            BatterSkillList = data.batter_skill_id.Select(c => new SkillDataWithMst(c)).ToList();

            BatterOrder = data.batter_order;

            DasekiNum = data.daseki_num;

            // Ball and strike counts are always 0, since they are not read from data.
            BallCount = 0;
            StrikeCount = 0;

            // Every attack-position entry, the bases included, is looked up from the batter's card
            // ID.
            mAtkPosCharaTable.Add(ATK_POSITION.BATTER, FindCharaMst(data.batter_card_id));
            mAtkPosCharaTable.Add(ATK_POSITION.BASE_1, FindCharaMst(data.batter_card_id));
            mAtkPosCharaTable.Add(ATK_POSITION.BASE_2, FindCharaMst(data.batter_card_id));
            mAtkPosCharaTable.Add(ATK_POSITION.BASE_3, FindCharaMst(data.batter_card_id));
            mAtkPosCharaTable.Add(ATK_POSITION.BASE_4, FindCharaMst(data.batter_card_id));

            // def_card_id is read at indexes 1 to 9, so it needs at least ten elements; index 0 is
            // not used, and NONE maps to null.
            mDefPosCharaTable.Add(DEF_POSITION.NONE, null);
            mDefPosCharaTable.Add(DEF_POSITION.NO_1_PITCHER, FindCharaMst(data.def_card_id[1]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_2_CATCHER, FindCharaMst(data.def_card_id[2]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_3_FIRST, FindCharaMst(data.def_card_id[3]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_4_SECOND, FindCharaMst(data.def_card_id[4]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_5_THIRD, FindCharaMst(data.def_card_id[5]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_6_SHORT, FindCharaMst(data.def_card_id[6]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_7_LEFT, FindCharaMst(data.def_card_id[7]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_8_CENTER, FindCharaMst(data.def_card_id[8]));
            mDefPosCharaTable.Add(DEF_POSITION.NO_9_RIGHT, FindCharaMst(data.def_card_id[9]));


            // on_base_card_id is read at indexes 0 to 2 for first to third base; NONE and HOME
            // always map to null.
            mBasePosCharaTable.Add(DIGEST_BASE_TYPE.NONE, null);
            mBasePosCharaTable.Add(DIGEST_BASE_TYPE.FIRST, FindCharaMst(data.on_base_card_id[0]));
            mBasePosCharaTable.Add(DIGEST_BASE_TYPE.SECOND, FindCharaMst(data.on_base_card_id[1]));
            mBasePosCharaTable.Add(DIGEST_BASE_TYPE.THIRD, FindCharaMst(data.on_base_card_id[2]));
            mBasePosCharaTable.Add(DIGEST_BASE_TYPE.HOME, null);

            // Runs last, once all fields are set, and fills the scene list from this at-bat's
            // digest ID.
            AddSceneData(DigestId);
        }

        public List<DigestSceneData> SceneDataList
        {
            get { return mSceneDataList; }
        }

        public List<SkillDataWithMst> PitcherSkillList { get; private set; }
        public List<SkillDataWithMst> BatterSkillList { get; private set; }


        public int RunnerCount
        {
            // Counts base-table entries that hold a master row; NONE and HOME are always null, so
            // the result is 0 to 3, and a base whose lookup returned null is not counted.
            get { return mBasePosCharaTable.Where(c => c.Value != null).Count(); }
        }

        private static ClNewCharacterMst FindCharaMst(uint cardId)
        {
            // Card IDs are cast from uint to int for the table lookup.
            return ClNewCharacterTable.Items.FindAtCardId((int)cardId);
        }

        public ClNewCharacterMst FindAtAtkPosType(ATK_POSITION type)
        {
            // Indexer lookup, so a key not added in the constructor throws KeyNotFoundException;
            // the other two Find methods work the same way.
            return mAtkPosCharaTable[type];
        }

        public ClNewCharacterMst FindAtDefPosType(DEF_POSITION type)
        {
            return mDefPosCharaTable[type];
        }

        public ClNewCharacterMst FindAtBasePosType(DIGEST_BASE_TYPE type)
        {
            return mBasePosCharaTable[type];
        }

        /// <summary>
        /// Adds the scene for digestId and then recurses on its NextScene until a scene has
        /// NextScene 0; e.g. the chain 10→11→0 adds scenes 10 and 11, each flagged false. Recursion
        /// depth equals the chain length.
        /// </summary>
        public void AddSceneData(int digestId)
        {
            ClDigestSceneMst mst = ClDigestSceneTable.Find(digestId);
            mSceneDataList.Add(new DigestSceneData(mst, false));

            if (mst.NextScene == 0)
            {
                return;
            }

            AddSceneData(mst.NextScene);
        }

        /// <summary>
        /// Adds a ready-made scene as it is, then continues its chain by ID through the int
        /// overload.
        /// </summary>
        public void AddSceneData(DigestSceneData digestSceneData)
        {
            mSceneDataList.Add(digestSceneData);

            if (digestSceneData.Mst.NextScene == 0)
            {
                return;
            }

            AddSceneData(digestSceneData.Mst.NextScene);
        }
    }
}
