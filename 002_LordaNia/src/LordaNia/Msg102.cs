/*
 * Field-only classes with no methods, grouped by region into teams and world state, season
 * schedule and opponents, drafts, members and their records, the sugoroku board, match results and
 * digests, messages and presents, gacha, town buildings, items, equipment and shop, rankings and
 * season rewards, missions, login bonus and WBC. Larger records are composed by nesting, as
 * JsonMatchResultData, JsonDigestData, JsonGroupTeamData and JsonSeasonRankingData gather other
 * classes as fields and arrays. Ids such as idx, card_id, member_id and schedule_id recur with
 * differing widths, and no class holds references between them. Array fields have no initializers,
 * so they are null until assigned.
 */
namespace LordaNia {
    #region Msg102関連
    /// <summary>
    /// One team's identity and look. idx and team_id are bytes while color, logo, prefecture and
    /// user ids are uint, so putting a uint id into a byte field needs an explicit cast that keeps
    /// the low 8 bits; in an unchecked context 300 becomes 44. JsonDraftResultTeamData embeds a
    /// whole instance.
    /// </summary>
    public class JsonNewTeamData {
        public byte idx;


        public byte team_id;
        public string team_name;

        public uint team_color_id;

        public uint team_logo_id;

        public uint team_prefecture_id;

        /// <summary>
        /// A byte flag rather than bool, so readers compare it with a number.
        /// </summary>
        public byte is_user;

        public uint user_id;


        /// <summary>
        /// Held as int, not the enum type, so any int value is carried unchanged.
        /// </summary>
        public int league_type;         // Enum_LeagueType
        public string platform_id;
        public uint team_power;
    }

    /// <summary>
    /// Standings row for one team slot. Win, loss and draw counts are bytes, so each stops at 255;
    /// games_bihind and win_rate are signed shorts and can be negative, and their scale is not
    /// fixed here.
    /// </summary>
    public class JsonNewTeamResultData {
        public byte idx;
        public byte team_id;
        public byte rank;
        public byte win_num;
        public byte lose_num;
        public byte draw_num;
        public short games_bihind;
        public short win_rate;
    }

    /// <summary>
    /// Widths differ from JsonSeasonScheduleData, whose year is a byte: a byte widens into this
    /// uint year implicitly, but the other way needs a cast.
    /// </summary>
    public class JsonNewWorldData {
        public uint year;          // 現在シーズン数
        public ushort match_num;   // 現在試合順
        public uint draft_num;     // 現在ドラフト回
        public uint matching_serial_num;    // 対戦番号　S134追加
        /// <summary>
        /// A byte here but an int in JsonServerStatusData.season_status; int to byte needs an
        /// explicit cast, byte to int does not.
        /// </summary>
        public byte season_status; // シーズン状態
        public byte draft_progress_status; // 新ドラフトの進捗状態 Enum_New_Draft_Progress_Status
    }

    /// <summary>
    /// The player's own account state. Nothing in this class keeps stamina at or below stamina_max.
    /// </summary>
    public class JsonPlayerData {
        public uint user_id;
        public string user_name;
        public string team_name;
        public byte team_id;
        public uint team_home_id;
        public uint team_home_id_2;
        public uint team_color_id;
        public uint team_logo_id;
        public uint level;          // レベル
        public uint money;          // お金
        public uint year;           // 現在シーズン数
        public uint stamina;
        public uint stamina_max;
        /// <summary>
        /// Times on this record are uint numbers, unlike the string times in the draft and schedule
        /// classes, so they compare and subtract directly without parsing.
        /// </summary>
        public uint stamina_last_recover_time;
        public uint active_time_ut;//最終アクセス日時
        /// <summary>
        /// uint here but ushort in JsonNewDraftPointData.draft_point; values above 65535 fit only
        /// on this side.
        /// </summary>
        public uint draft_point;//ドラフトポイント
        public uint stadium_level;
        public uint stadium_exp;
        /// <summary>
        /// A signed int, unlike the unsigned ids around it, so it can hold a negative value.
        /// </summary>
        public int tutorial_id;
        public byte idx;
    }

    /// <summary>
    /// team_rank is a signed int beside an unsigned point; idx is the same byte slot type used by
    /// JsonNewTeamData.
    /// </summary>
    public class JsonTeamPowerData {
        public byte idx;
        public int team_rank;
        public uint point;
    }

    /// <summary>
    /// Finish positions for one season year, each an unsigned int.
    /// </summary>
    public class JsonSeasonRecordData {
        public uint year;
        public uint pennant_rank; // ペナント順位
        public uint cs_rank;      // CS順位
        public uint js_rank;
    }
    #endregion

    #region シーズン日程情報取得
    /// <summary>
    /// schedule_id is a uint here but a ushort in JsonDigestData and JsonPickupData; copying into
    /// those needs a cast that keeps only the low 16 bits, so in an unchecked context 70000 arrives
    /// as 4464. Scores here are signed shorts.
    /// </summary>
    public class JsonNewScoreData {
        public uint schedule_id;
        public short top_score;
        public short bottom_score;
    }
    /// <summary>
    /// One pairing of two team slots by byte idx. Nothing ties the length of score_data to
    /// series_num, and the array can be null.
    /// </summary>
    public class JsonNewMatchData {
        public byte top_idx;
        public byte bottom_idx;
        public byte series_num;
        public JsonNewScoreData[] score_data;
    }
    /// <summary>
    /// is_interleague is a byte flag and match_time a uint number rather than a string; the round's
    /// pairings sit in match_data.
    /// </summary>
    public class JsonNewRoundData {
        public byte is_interleague;
        public byte match_num;
        public uint match_time;
        public JsonNewMatchData[] match_data;
    }
    #endregion

    #region ドラフトポイント取得
    /// <summary>
    /// draft_point is a ushort, so one entry holds at most 65535, though the player's total in
    /// JsonPlayerData is a uint.
    /// </summary>
    public class JsonNewDraftPointData {
        public uint schedule_id;
        public ushort draft_point;
    }
    #endregion

    #region 対戦相手情報取得
    /// <summary>
    /// The delimiter type is a byte here while JsonOpponentResultData and JsonBurstEventData store
    /// theirs as int. time is text, so its format is left to whoever reads it.
    /// </summary>
    public class JsonSeasonDelimiterData {
        public byte season_delimiter_type; // [Enum_Season_Delimiter_Type]
        public string time;
    }
    /// <summary>
    /// Scores are unsigned shorts here, unlike the signed shorts in JsonNewScoreData, and
    /// match_result is a plain int.
    /// </summary>
    public class JsonOpponentResultRoundData {
        public byte round_num;
        public byte match_num;
        public uint schedule_id;
        public byte idx;
        public ushort top_score;
        public ushort bottom_score;
        public int match_result;
    }
    /// <summary>
    /// Carries its own round_num and also one per entry in opponent_result_round_data; nothing here
    /// keeps them consistent.
    /// </summary>
    public class JsonOpponentResultData {
        public int delimiter_type; // [Enum_Season_Delimiter_Type]
        public byte round_num;
        public JsonOpponentResultRoundData[] opponent_result_round_data;
    }
    #endregion

    #region 月間報酬情報取得
    public class JsonMonthlyAddItemData {
        public int item_type;
        public uint item_id;
        public uint item_num;
    }
    /// <summary>
    /// All counts and rates are ushort, so each caps at 65535; the rates are whole numbers and
    /// their scale is not set by this class.
    /// </summary>
    public class JsonMonthlyEvaluationData {
        public uint card_id;
        public ushort member_match_batter_batting_rate;
        public ushort member_match_batter_hr_num;
        public ushort member_match_pitcher_defense_rate;
        public ushort member_match_pitcher_win_num;
        public ushort member_match_pitcher_hold_num;
        public ushort member_match_pitcher_save_num;
    }
    #endregion

    #region 突発イベント情報取得
    /// <summary>
    /// Identified by a string burst_event_unique_id rather than a number. is_new and is_disp are
    /// independent byte flags, and disp_time is text.
    /// </summary>
    public class JsonBurstEventData {
        public string burst_event_unique_id;
        public uint user_id;
        public int delimiter_type; // enum_Season_Delimiter_Type
        public uint event_id;
        public uint card_id;
        public string other_user_name;
        public byte is_new;    // 未確認かどうか
        public byte is_disp;   // まだ表示しているか
        public string disp_time;
    }
    #endregion

    #region 新ドラフト処理中画面表示取得
    /// <summary>
    /// A byte progress_status and a text time; the type does not tie the byte to any enum.
    /// </summary>
    public class JsonNewDraftTimeData {
        public byte progress_status;
        public string time;
    }
    #endregion

    #region 新ドラフト対象選手情報取得
    /// <summary>
    /// A card up for draft in slot idx. start_time and end_time are strings, so ordering them needs
    /// parsing; bet_min and discover_bonus_rate are uint.
    /// </summary>
    public class JsonNewDraftCharaData {
        public byte idx;
        public uint card_id;
        public byte contract_period; // 契約可能年数
        /// <summary>
        /// An array of byte user slots, null until assigned, so check for null before reading
        /// Length.
        /// </summary>
        public byte[] get_user_idx;
        public uint bet_min;
        public string start_time; // 入札開始時刻
        public string end_time;
        public uint discover_bonus_rate;
        public byte is_new; // is_newならリストの一番上に表示
    }

    /// <summary>
    /// One team's bid: the byte user_idx, the uint point bid and a byte draft_rank.
    /// </summary>
    public class JsonNewTeamBetData {
        public byte user_idx;
        public uint point;
        public byte draft_rank;
    }

    /// <summary>
    /// Groups team_bet_data under one byte idx, the same name and type as
    /// JsonNewDraftCharaData.idx; nothing here makes the two agree.
    /// </summary>
    public class JsonNewDraftCharaBetData {
        public byte idx;
        public JsonNewTeamBetData[] team_bet_data;
    }

    // S115
    //  NewDraftチーム狙い一覧
    public class JsonLotteryData {
        /// <summary>
        /// percent is a byte, so the type allows 0 to 255; this class applies no cap at 100.
        /// </summary>
        public byte user_idx;
        public byte percent;
    }

    /// <summary>
    /// Groups JsonLotteryData entries under one byte idx; their percents are not checked against
    /// any total here.
    /// </summary>
    public class JsonDraftCharaLotteryData {
        public byte idx;
        public JsonLotteryData[] lottery_data;
    }
    #endregion

    #region 新ドラフト結果通知時処理
    /// <summary>
    /// target_rank is a uint while JsonDraftResultTeamData.rank is a byte; percent again allows up
    /// to 255 by type.
    /// </summary>
    public class JsonDraftTargetCharaData {
        public uint card_id;
        public uint target_rank;    // 獲得候補選手の何位だったか
        public byte percent;
    }

    /// <summary>
    /// Embeds a full JsonNewTeamData instead of a team id, so the team's name, colors and logo
    /// travel with each result.
    /// </summary>
    public class JsonDraftResultTeamData {
        public JsonNewTeamData team_data; // チーム情報取得で取っておく
        public byte rank;         //0:不参加 1:一位 2:二位…
        public JsonDraftTargetCharaData[] chara_list;
    }
    #endregion

    #region 新ドラフト盛り上げ要素取得
    /// <summary>
    /// A signed type selector with unsigned value and ratio; this class does not combine value and
    /// ratio.
    /// </summary>
    public class JsonDraftCorrectionData {
        public int type;
        public uint value;
        public uint ratio;
    }
    /// <summary>
    /// Keyed by a string id. disp_str and time_str are already text, so showing them needs no
    /// formatting; draft_update_type is an int enum value.
    /// </summary>
    public class JsonDraftUpdateData {
        public string id;
        public byte is_new;
        public int draft_update_type;
        public string disp_str; // 表示する文字列
        public string time_str; // 表示する文字列の時刻
    }
    /// <summary>
    /// bonus_rate is uint, the same width as discover_bonus_rate on JsonNewDraftCharaData.
    /// </summary>
    public class JsonDraftOwnDiscoverData {
        public byte idx; // 盛上げに出てきたユーザのidx
        public uint bonus_rate;
    }
    #endregion

    #region メンバー能力情報取得
    /// <summary>
    /// Full state of one team member. member_id is a string and idx a uint here, while team slots
    /// elsewhere use a byte idx. JsonGroupAllMemberData, JsonTeamFutureData, JsonGroupTeamData and
    /// JsonWbcMemberInfo reuse this class.
    /// </summary>
    public class JsonNewMemberData {
        public string member_id;
        public uint idx;
        public uint card_id;
        public byte atk_position;
        public byte def_position;
        public byte member_type;
        public byte level;
        public uint exp;
        public byte contract_period;
        public byte contract_period_end;
        public byte tension;   // 熱意
        /// <summary>
        /// Several flags share this byte, so test each with a bit mask such as (is_favorite &amp;
        /// flag) != 0 rather than equality; a byte has room for eight.
        /// </summary>
        public byte is_favorite; // ビットフラグ enum_FavoriteType
        public byte pitcher_type; // enum_Pitcher_Type
        public byte bench_type;   // enum_Bench_Type
        /// <summary>
        /// Order fields are bytes; nothing here stops two members from holding the same order.
        /// </summary>
        public byte pitcher_order;   // 先発ローテーションの順番
        public byte batter_order;    // 打順
        /// <summary>
        /// ushort, so stamina and stamina_max here cap at 65535, narrower than the uint stamina on
        /// JsonPlayerData.
        /// </summary>
        public ushort stamina;       // スタミナ（疲労度）
        public ushort stamina_max;   // 最大のスタミナ（疲労度）

        /// <summary>
        /// Each of the seven abilities (hit tech, hit power, throw tech, throw power, throw change
        /// ball, speed, defense) uses the same group of four uint fields: the value, then _exp, _lv
        /// and _item.
        /// </summary>
        public uint p_hit_tech;
        public uint p_hit_tech_exp;
        public uint p_hit_tech_lv;
        public uint p_hit_tech_item;

        public uint p_hit_power;
        public uint p_hit_power_exp;
        public uint p_hit_power_lv;
        public uint p_hit_power_item;

        public uint p_throw_tech;
        public uint p_throw_tech_exp;
        public uint p_throw_tech_lv;
        public uint p_throw_tech_item;

        public uint p_throw_power;
        public uint p_throw_power_exp;
        public uint p_throw_power_lv;
        public uint p_throw_power_item;

        public uint p_throw_change_ball;
        public uint p_throw_change_ball_exp;
        public uint p_throw_change_ball_lv;
        public uint p_throw_change_ball_item;

        public uint p_speed;
        public uint p_speed_exp;
        public uint p_speed_lv;
        public uint p_speed_item;

        public uint p_defense;
        public uint p_defense_exp;
        public uint p_defense_lv;
        public uint p_defense_item;

        /// <summary>
        /// A uint array of skill ids, null until assigned, with no fixed length.
        /// </summary>
        public uint[] skill;

        /// <summary>
        /// A byte count, so it tops out at 255.
        /// </summary>
        public byte evolve_count;
    }
    #endregion

    #region 個人・チーム成績詳細/個人成績詳細周りからの通信
    /// <summary>
    /// Seven uint counts, one per role, embedded in JsonGroupTeamData as order_info.
    /// </summary>
    public class JsonOrderInfo {
        public uint starter_num;        // 先発番数
        public uint relief_num;         // 中継ぎ数
        public uint setupper_num;       // 抑え番数
        public uint closer_num;         // 締め番数
        public uint pinch_hitter_num;   // 代打番数
        public uint substitute_runner_num;      // 代走番数
        public uint defense_personnel_num;      // 交代数
    }

    /// <summary>
    /// personal_record_type picks the kind of record; value and multiple are separate unsigned
    /// integers that this class does not combine.
    /// </summary>
    public class JsonRecordInfo {
        public int personal_record_type;// 個人成績種別
        public uint value;              // 値
        public uint multiple;           // 倍率
    }

    /// <summary>
    /// The same type-plus-value shape as JsonRecordInfo, without multiple.
    /// </summary>
    public class JsonRewardInfo {
        public int season_reward_type;// 個人成績種別
        public uint value;
    }
    #endregion

    #region チーム・メンバー情報所取得（セーブデータ削り向け）
    /// <summary>
    /// Ties an array of records to a member by the string member_id used in JsonNewMemberData;
    /// JsonMemberRewardInfo follows the same pattern for rewards.
    /// </summary>
    public class JsonMemberRecordInfo {
        public string member_id;
        public JsonRecordInfo[] record_info;
    }

    public class JsonMemberRewardInfo {
        public string member_id;
        public JsonRewardInfo[] reward_info;
    }

    /// <summary>
    /// Every field has the same name and type as in JsonNewMemberData, so values copy across one
    /// for one; it carries only placement and role fields, with no abilities, stamina or skills.
    /// </summary>
    public class JsonNewSettingOrderMemberData {
        public string member_id;
        public uint idx;
        public byte atk_position;
        public byte def_position;
        public byte member_type;
        public byte pitcher_order;   // 先発ローテーションの順番
        public byte batter_order;    // 打順
        public byte pitcher_type; // enum_Pitcher_Type
        public byte bench_type;   // enum_Bench_Type
    }

    /// <summary>
    /// Three separate arrays for one team slot; records and rewards point at members only through
    /// member_id, so their order and lengths need not match member_data.
    /// </summary>
    public class JsonGroupAllMemberData {
        public uint idx;
        public JsonNewMemberData[] member_data;
        public JsonMemberRecordInfo[] member_record_info;
        public JsonMemberRewardInfo[] member_reward_info;
    }
    #endregion

    #region 双六
    /// <summary>
    /// Board coordinates are uint across the sugoroku classes, so negative positions cannot be
    /// held.
    /// </summary>
    public class JsonSugorokuLogMovePlayerData {
        public uint x;
        public uint y;
    }
    public class JsonSugorokuLogMoveNpcData {
        public uint npc_id;
        public uint x;
        public uint y;
    }
    public class JsonAddItemNpcData {
        public int num;
        public int detail_id;
    }
    public class JsonAddDraftCharaNpcData {
        public int card_id;
    }

    /// <summary>
    /// Seven signed ints, one per ability named in JsonNewMemberData; JsonEventNpcData repeats them
    /// and adds effect_num, but the two are separate types.
    /// </summary>
    public class JsonParamUpNpcData {
        public int param_hit_power;
        public int param_hit_tech;
        public int param_speed;
        public int param_throw_power;
        public int param_throw_tech;
        public int param_throw_change_ball;
        public int param_defense;
    }

    public class JsonUpdateStatusNpcData {
        public int effect_num;
    }

    public class JsonCumberNpcData {
        public int cumber_type;
        public int effect_num;
    }

    public class JsonEventNpcData {
        public int param_hit_power;
        public int param_hit_tech;
        public int param_speed;
        public int param_throw_power;
        public int param_throw_tech;
        public int param_throw_change_ball;
        public int param_defense;
        public int effect_num;
    }

    /// <summary>
    /// One NPC placed on the board, with six arrays, one per kind of effect; any of them may be
    /// null or empty, and the class does not say which kinds go together.
    /// </summary>
    public class JsonSugorokuNpcData {
        public uint npc_unique_id;
        public uint npc_id;
        public uint town_chara_id;
        public uint disp_turn;
        public uint x;
        public uint y;
        public JsonAddItemNpcData[] add_item_npc_data;
        public JsonAddDraftCharaNpcData[] add_draft_chara_npc_data;
        public JsonParamUpNpcData[] param_up_npc_data;
        public JsonUpdateStatusNpcData[] update_status_npc_data;
        public JsonCumberNpcData[] cumber_npc_data;
        public JsonEventNpcData[] event_npc_data;
    }

    /// <summary>
    /// Used for both sugoroku_cell_status and sugoroku_cell_fever on JsonSugorokuCellData, so those
    /// two arrays share one shape.
    /// </summary>
    public class JsonSugorokuCellStatus {
        public int effect_num;
        public int boost_effect_num;
        public int param_type;
    }

    public class JsonSugorokuCellItemStatus {
        public int effect_num;
        public int param_type;
        public int item_id;
        public int sugoroku_cell_effect_type;
    }

    /// <summary>
    /// Has the same two fields as JsonSugorokuCellEvent, but as a separate type an instance of one
    /// cannot be assigned to the other without copying fields.
    /// </summary>
    public class JsonSugorokuCellQuestion {
        public int event_type;
        public uint event_id;
    }

    public class JsonSugorokuCellEvent {
        public int event_type;
        public uint event_id;
    }
    public class JsonSugorokuCellStamina {
        public int effect_num;
    }

    public class JsonSugorokuCellItem {
        public int item_id;
        public int item_type;
        public int num;
    }
    public class JsonSugorokuTakeItem {
        public string item_unique_id;
    }

    /// <summary>
    /// One cell: byte flags for start, goal, block, character event and shuffle, an int effect
    /// type, and seven effect arrays, each null until assigned.
    /// </summary>
    public class JsonSugorokuCellData {
        public uint x;
        public uint y;
        public byte is_start;
        public byte is_goal;
        public byte is_block;
        public byte is_chara_event;
        public byte is_shuffle;
        public int sugoroku_cell_effect_type;

        public JsonSugorokuCellStatus[] sugoroku_cell_status;       // S111以降、1ステータスのみ設定してください。
        public JsonSugorokuCellStamina[] sugoroku_cell_stamina;
        public JsonSugorokuCellQuestion[] sugoroku_cell_question;
        public JsonSugorokuCellEvent[] sugoroku_cell_event;
        public JsonSugorokuCellItem[] sugoroku_cell_item;
        public JsonSugorokuCellStatus[] sugoroku_cell_fever;

        public JsonSugorokuCellItemStatus[] sugoroku_cell_item_status;
    }

    /// <summary>
    /// param_type selects the ability and add_exp is a signed int amount.
    /// </summary>
    public class JsonMemberGetExpData {
        public int param_type;
        public int add_exp;
    }
    public class JsonGetNpcItemData {
        public int item_type;
        public int item_id;
        public int num;
    }
    /// <summary>
    /// A road from a start cell to an end cell; the coordinates are uint and life is a signed int.
    /// </summary>
    public class JsonSugorokuRoadData {
        public uint start_x;
        public uint start_y;
        public uint end_x;
        public uint end_y;
        public int life;        // TMP機能
    }
    #endregion


    #region 試合結果
    /// <summary>
    /// Score, hit and error counts as ushort, plus the uint array mvp_card_id, null until assigned.
    /// </summary>
    public class JsonMatchRecordData {
        public ushort score;                //得点
        public ushort hit_num;              //ヒット
        public ushort error_num;            //エラー
        public uint[] mvp_card_id;
    }

    /// <summary>
    /// dp is a uint total. Each achievement array has its own element width: straight_win ushort,
    /// hammering and cycle_hit uint, the rest byte, so they are not interchangeable without casts.
    /// </summary>
    public class JsonMatchDpData {
        public uint dp;                // 得たドラフトポイント
        public int dp_town_status;
        public byte[] win;              //	 勝ち
        public byte[] lose;             //	 負け
        public byte[] draw;             //	 引き分け
        public ushort[] straight_win;   //		 連勝
        public byte[] shutout;          //		 完封勝ち
        public uint[] hammering;        //		 大差勝ち
        public uint[] cycle_hit;        //	 サイクルヒット
        public byte[] perfect_game;     // 完全試合達成
    }

    public class JsonMatchScoreData {
        public ushort inning;
        public ushort score;
    }

    public class JsonMatchHomerData {
        public uint card_id;                //打ったカードID
        public ushort season_hr_num;       //本数
    }

    public class JsonMatchDasekiData {
        public byte inning_num;             //回
        public ushort score;                //得点
        public byte daseki_result;          //打席結果
        public byte hit_type;               //ヒットタイプ
        public byte groundout_type;         //ゴロアウトタイプ
        public byte flyout_type;            //フライアウトタイプ
    }
    public class JsonMatchMemberDasekiData {
        public uint card_id;                //カードID
        public byte def_position;           //守備位置
        public byte batter_order;           //打順
        public JsonMatchDasekiData[] match_daseki_data;
    }
    /// <summary>
    /// inning_num and out_num are separate ushorts; defense_rate is a uint while the other figures
    /// are ushort, and pitcher_result is a byte here but an int in JsonPitcherRecordData.
    /// </summary>
    public class JsonMatchPitcherData {
        public uint card_id;                //カードID
        public ushort inning_num;           //回
        public ushort out_num;              // アウト
        public ushort match_batter_num;     //対戦打者数
        public ushort hit_num;              //被ヒット
        public ushort strikeouts_num;       //三振
        public ushort fourball_num;         //四球
        public ushort runs_num;             //失点
        public ushort earned_runs_num;      //自責点
        public uint defense_rate;          //防御率
        public ushort win_pitcher_num;      //勝利投手
        public ushort lose_pitcher_num;     //敗戦投手
        public ushort save_pitcher_num;     //セーブ投手
        public byte pitcher_result;         //投球判定
        public byte pitching_num;           //登板
    }
    /// <summary>
    /// batting_rate is a ushort whole number, so any fraction depends on a scale this class does
    /// not state.
    /// </summary>
    public class JsonMatchBatterData {
        public uint card_id;                //カードID
        public byte def_position;           //守備位置
        public byte batter_order;           //打順
        public ushort daseki_num;           //打席
        public ushort hit_num;              //ヒット
        public ushort score_num;            //得点
        public ushort own_score_num;
        public ushort strikeouts_num;       //三振
        public ushort fourball_num;         //四球
        public ushort sacrifice_hit_num;    //犠打
        public ushort stole_num;            //盗塁
        public ushort error_num;            //エラー
        public ushort homerun_num;          //ホームラン
        public ushort batting_rate;         //打率
    }
    /// <summary>
    /// Gathers one match result: single record and dp objects, then five arrays (scores, homers,
    /// member daseki, pitchers, batters), each null until set.
    /// </summary>
    public class JsonMatchResultData {
        public JsonMatchRecordData match_record_data;
        public JsonMatchDpData match_dp_data;
        public JsonMatchScoreData[] match_score_data;
        public JsonMatchHomerData[] match_homer_data;
        public JsonMatchMemberDasekiData[] match_member_daseki_data;
        public JsonMatchPitcherData[] match_pitcher_data;
        public JsonMatchBatterData[] match_batter_data;
    }
    #endregion

    #region 最近の試合結果
    /// <summary>
    /// Rates here are signed shorts, unlike the ushort batting_rate and uint defense_rate in the
    /// match classes.
    /// </summary>
    public class JsonTeamMatchRecordData {
        public int delimiter_type; // [Enum_Season_Delimiter_Type]
        public short batting_rate;
        public short defense_rate;
    }
    #endregion

    // 試合デイジェスト
    // Msg142_0_DigestData
    #region 試合デイジェスト
    public class JsonOneDigestData {
        public ushort digest_id;        // ダイジェスト通し番号
        public byte inning;             // 現在回
        public byte is_top;             // 1:表 0:裏
        public uint pitcher_card_id;    // 投手カードID
        public uint batter_card_id;     // 打者カードID
        public uint batter_order;       // 何番目の打者か
        public ushort[] pitcher_skill_id;    // 投手技ID
        public ushort[] batter_skill_id;    // 打者技ID
        /// <summary>
        /// Bytes, so these scores stop at 255, while JsonDigestData totals are ushort.
        /// </summary>
        public byte before_score;       // 得点前
        public byte after_score;        // 得点後
        /// <summary>
        /// The [3] size here and the [9] size on def_card_id are not enforced by the array types;
        /// reading on_base_card_id[2] or def_card_id[8] throws IndexOutOfRangeException if a
        /// shorter array arrives.
        /// </summary>
        public uint[] on_base_card_id;  // [3]  走者塁にいたかどうか（1塁1枠目）
        public byte out_count;          // 何アウトか
        public ushort daseki_num;       // 何打席目か
        public uint[] def_card_id;      // [9] 1-9守備位置
    }

    /// <summary>
    /// pitcher_result is an int here but a byte in JsonMatchPitcherData.
    /// </summary>
    public class JsonPitcherRecordData {
        public uint card_id;
        public int pitcher_result; // 投球判定
        public uint count;       // 登場人数
    }

    /// <summary>
    /// inning_score holds one ushort per entry with no fixed length; error_num and homerun_num are
    /// separate totals.
    /// </summary>
    public class JsonInningScoreData {
        public ushort[] inning_score;
        public ushort error_num;
        public ushort homerun_num;
    }

    /// <summary>
    /// Identifies one game by schedule_id, match_num and opponent_num, then carries both teams'
    /// ids, slots, scores and power, per-side inning scores, three pitcher record arrays and the
    /// one_digest_data entries. schedule_id is a ushort here but a uint in JsonNewScoreData.
    /// </summary>
    public class JsonDigestData {
        public ushort schedule_id;     // スケジュールID
        public ushort match_num;       // 何試合目というカウント
        public ushort opponent_num;    // 何番相手か (0 = 自分vs相手,	1~ = 相手vs相手)
        public byte top_team_id;   // 先攻チームID
        public byte bottom_team_id; // 後攻チームID
        public byte top_idx;
        public byte bottom_idx;
        public ushort top_score;        // 総得点
        public ushort bottom_score;     // 総得点
        public uint top_team_power;    // 先攻チーム総合能力値
        public uint bottom_team_power;  // 後攻チーム総合能力値
        public byte top_is_own;         // 1:表チームが自分(未実装)
        public int pick_up_type;

        public JsonInningScoreData top_inning_score_data;
        public JsonInningScoreData bottom_inning_score_data;
        public JsonPitcherRecordData[] win_pitcher;
        public JsonPitcherRecordData[] lose_pitcher;
        public JsonPitcherRecordData[] save_pitcher;
        public JsonOneDigestData[] one_digest_data;
    }
    /// <summary>
    /// JsonDigestData spells its field pick_up_type, so the two names differ by an underscore.
    /// </summary>
    public class JsonPickupData {
        public ushort schedule_id;
        public int pickup_type;
        public uint[] card_id_list;
    }
    #endregion

    #region 報酬ボックス

    /// <summary>
    /// Points to its message through the string message_id, while JsonMessageData also holds its
    /// presents directly in present_list.
    /// </summary>
    public class JsonPresentData {
        public string present_id;
        public string message_id;
        public int present_type;
        public uint present_detail_id;
        public uint amount;
        public byte recv_flag;
    }
    /// <summary>
    /// send_time and limit_time are uint numbers, unlike the string times elsewhere, so they
    /// compare directly.
    /// </summary>
    public class JsonMessageData {
        public string message_id;
        public uint user_id;
        public int message_type;
        public string message_subject;
        public string message_body;
        public byte is_read;
        public uint send_time;
        public uint limit_time;
        public JsonPresentData[] present_list;
    }

    /// <summary>
    /// new_num and total_num are separate counts; nothing here keeps new_num at or below total_num.
    /// </summary>
    public class JsonMessageInfo {
        public int message_type;
        public uint new_num;
        public uint total_num;
    }

    public class JsonMessageParam {
        public int message_type;
        public string[] message_id_list;
    }

    /// <summary>
    /// present_detail_id is a string here but a uint on JsonPresentData, so moving a value between
    /// them needs parsing or formatting.
    /// </summary>
    public class JsonPresentBoxData {
        public string present_id;
        public string message;
        public int present_type;
        public string present_detail_id;
        public uint amount;
        public uint limit_time;
        public byte recv_flag;
    }
    #endregion

    #region ガチャ
    #region ガチャ情報
    /*
    * ガチャ情報
    */
    public class JsonGachaOrderLineupData {
        public uint card_id;
    }
    /// <summary>
    /// Single and multi draws each have their own cost, count and lottery count. end_date is text
    /// here while the shop's end_date is a uint.
    /// </summary>
    public class JsonGachaOrderData {
        public uint gacha_order_id;
        public string end_date;
        public int consumption_type; // 消費アイテム・おかね [Enum_Item_Type]
        public uint item_id;
        public uint single_cost;
        public uint multi_cost;
        public uint single_count;
        public uint multi_count;
        public uint lottery_count_single;
        public uint lottery_count_multi;
        public uint rare_rate;
        public uint pitcher_rate;
        public JsonGachaOrderLineupData[] gacha_order_lineup_data;
    }
    #endregion
    #region ガチャ抽選結果
    /* 
    * ガチャ抽選結果通知リスト
    */
    public class JsonGachaResultData {
        public uint card_id;
    }
    #endregion

    #region 当たりやすいレア度の通知 S118
    /* 
    * ガチャで当たりやすいレア度と、そのレアが当たる%
    */
    public class JsonGachaRareRateData {
        public int rare;
        public uint rate;
    }
    #endregion
    #region ガチャで選手がもつ枚数を通知 S118
    public class JsonGachaCharaNumData {
        public uint card_id;
        public int rare;
        public string name;
        public uint num;
    }
    #endregion
    #endregion

    #region 街
    #region 街にいるキャラクター
    /// <summary>
    /// Holds both the string building_unique_id and the uint building_id; the class does not keep
    /// them pointing at the same building.
    /// </summary>
    public class JsonTownCharaBaseData {
        public string town_chara_unique_id;
        public uint town_chara_id;
        public string baloon_disp_time; //吹き出しを表示する時間
        public string building_unique_id; // その建物をいまうろうろしているか

        public uint building_id; // その建物をいまうろうろしているか
    }
    #endregion

    #region 建物情報
    /// <summary>
    /// x_pos and y_pos are bytes, so tile positions run 0 to 255. can_remove and can_product are
    /// signed bytes, unlike the unsigned byte flags elsewhere, so they can hold negative values.
    /// alive_time is text.
    /// </summary>
    public class JsonBuildingBaseData {
        public string building_unique_id;
        public uint building_id;
        public uint area_id;
        public byte x_pos; // タイル座標
        public byte y_pos;

        public uint lv; //     施設Lv
        public uint exp; // Lvアップ経験値

        public sbyte can_remove;
        public sbyte can_product; // アイテム生産・加工効果を受けられるか
        public string alive_time;
    }
    /// <summary>
    /// This record and the two after it each embed one JsonBuildingBaseData as base_data plus an
    /// int building_type, and differ only in their extras: product times here, none for the lock
    /// record, pool_amount for the pool record.
    /// </summary>
    public class JsonProductBuildingData {
        public JsonBuildingBaseData base_data;
        public int building_type; // 建物としてのタイプ Enum_Building_Type
        /// <summary>
        /// Both times are text, so telling whether collection is due means parsing them.
        /// </summary>
        public string product_start_time; //何時にストックしたか
        public string product_complete_time;//何時になったら回収できるか
    }
    public class JsonLockBuildingData {
        public JsonBuildingBaseData base_data;
        public int building_type; // 建物としてのタイプ Enum_Building_Type
    }
    public class JsonPoolBuildingData {
        public JsonBuildingBaseData base_data;
        public int building_type; // 建物としてのタイプ Enum_Building_Type
        public uint pool_amount;
    }
    #endregion
    #region 建物内在庫データ
    /// <summary>
    /// A uint stack count per user and building id.
    /// </summary>
    public class JsonBuildingInventoryData {
        public uint user_id;
        public uint building_id;
        public uint stack_num;
    }
    #endregion
    public class JsonBuildingHistoryData {
        public uint user_id;
        public uint building_id;
    }
    #endregion

    #region EventListに項目が多いのでまとめます
    /// <summary>
    /// year and month are uint, so the type does not limit month to 1 to 12.
    /// </summary>
    public class JsonInformationCharaEventData {
        public string event_unique_id;
        public string town_chara_unique_id;
        public uint event_id;
        public string member_id;
        public uint year; // 第何シーズン
        public uint month;
    }
    /// <summary>
    /// Carries an array of skill ids, null until assigned.
    /// </summary>
    public class JsonTownRetireCharaData {
        public string town_chara_unique_id;
        public uint card_id;
        public int param_type;
        public int effect_num;
        public uint[] skill_id;
    }
    #endregion

    #region 装備
    /// <summary>
    /// Stacks are keyed by the string item_unique_id; item_id is a separate uint and stack_num the
    /// count.
    /// </summary>
    public class JsonItemData {
        public string item_unique_id;
        public uint item_id;
        public uint stack_num;
    }
    /// <summary>
    /// Names a stack by item_unique_id and how many to sell; nothing here keeps sell_num at or
    /// below that stack's stack_num.
    /// </summary>
    public class JsonSellItemData {
        public string item_unique_id;
        public uint sell_num;
    }

    /// <summary>
    /// Seven ushort values named after the seven abilities of JsonNewMemberData. equip_member_id is
    /// a string like member_id, and equip_id is a string even though item_id is a uint.
    /// </summary>
    public class JsonEquipData {
        public string equip_unique_id;
        public uint user_id;
        public string equip_member_id;
        public string equip_id;
        public ushort hit_tech;
        public ushort hit_power;
        public ushort speed;
        public ushort throw_tech;
        public ushort throw_power;
        public ushort throw_change_ball;
        public ushort defense;
        public uint sell;
        public uint base_card_id;
    }

    /// <summary>
    /// Embeds a whole JsonPlayerData beside the sold equipment and two uint amounts.
    /// </summary>
    public class JsonSellEquipInfo {
        public JsonPlayerData player_data;
        public JsonEquipData[] sell_equip_data;    // 売却した装備一覧
        public uint add_draft_point;
        public uint add_money_point;
    }
    #endregion

    #region ショップ情報

    public class JsonLineupItemInfo {
        public int lineup_item_type; // Enum_LineupItemType
        public uint item_id;
        public uint num;         // 売る個数
        public uint before_num;  // 売りに出す前の数(購入物は0)
    }

    /// <summary>
    /// consumption_before_num and consumption_after_num are separate arrays whose lengths are not
    /// tied together. end_date here is a uint number, unlike the string end_date of
    /// JsonGachaOrderData.
    /// </summary>
    public class JsonShopLineupData {
        public uint lineup_id;
        public string lineup_name;
        public string lineup_detail;
        public string set_name;
        public int lineup_type;
        public uint buy_num;    // 1ユーザの購入可能数　超えない
        public uint buy_limit;  // 全ユーザの購入済み数　超えない
        public JsonLineupItemInfo[] lineup_item_info;
        public int shop_consumption_type;
        public uint[] consumption_before_num;
        public uint[] consumption_after_num; // 表示のための後数値
        public uint end_date;            // アイテム終了時間
        public uint disp_rank;            // 表示用その1
    }
    #endregion

    #region 預かりメンバー・シーズン情報
    /// <summary>
    /// Shares the contract_period and is_new bytes of JsonNewDraftCharaData, but is keyed by the
    /// string depot_member_id and carries its own skill array.
    /// </summary>
    public class JsonDepotMemberData {
        public string depot_member_id;
        public uint user_id;
        public uint card_id;
        public byte contract_period; // 契約可能年数
        public uint[] skill;
        public byte is_new; // is_newならリストの一番上に表示
    }
    #region シーズン順位情報取得
    /// <summary>
    /// Per-opponent win, loss and draw tallies as uint; is_inter_league is a uint flag here while
    /// JsonNewRoundData uses a byte.
    /// </summary>
    public class JsonPennantSeasonMatchData {
        public uint enemy_idx;          //Enum_Idx
        public uint is_inter_league;   // 1 = 交流戦　0 = 同一リーグ
        public uint win_num;
        public uint lose_num;
        public uint draw_num;
    }

    public class JsonSeriesSeasonMatchData {
        public uint schedule_id;
        public uint top_score;
        public uint bot_score;
    }
    public class JsonSeriesSeasonRankingData {
        public uint top_idx;            //Enum_Idx
        public uint bot_idx;            //Enum_Idx
        public JsonSeriesSeasonMatchData[] series_season_match_data;
        public uint num;
        public int league_type;
    }
    public class JsonPennantSeasonRankingData {
        public uint idx;          //Enum_Idx
        public uint rank;
        public JsonPennantSeasonMatchData[] pennant_season_match_data;
    }
    /// <summary>
    /// league and inter_league use JsonPennantSeasonRankingData; climax_series and japan_series use
    /// JsonSeriesSeasonRankingData.
    /// </summary>
    public class JsonSeasonRankingData {
        public JsonPennantSeasonRankingData[] league;
        public JsonPennantSeasonRankingData[] inter_league;
        public JsonSeriesSeasonRankingData[] climax_series;
        public JsonSeriesSeasonRankingData[] japan_series;
    }
    #endregion

    #region 賞与獲得メンバー情報取得
    /// <summary>
    /// season_reward_type is an int, and attribute, point and point_rate are uint; idx is a uint
    /// here.
    /// </summary>
    public class JsonSeasonRewardPersonalData {
        public uint card_id;
        public int season_reward_type;
        public uint idx;
        public uint attribute;  // 細別
        public uint point;      // 最終算定ポイント（結局チーム相対順位で渡す）
        public uint point_rate;
    }
    public class JsonSeasonRewardData {
        public JsonSeasonRewardPersonalData[] season_reward_personal_data;
    }
    #endregion

    #region シーズンスキル成長情報
    public class JsonSeasonGetSkillData {
        public string member_id;
        public uint card_id;
        public uint skill_id;
    }
    #endregion

    #region 退職情報
    /// <summary>
    /// position is a signed int, while card_id, item_id and equip_total_param are uint.
    /// </summary>
    public class JsonSeasonRetireData {
        public string member_id;
        public uint card_id;
        public int position;
        public uint item_id;
        public uint equip_total_param;
    }
    #endregion

    #region 補充情報
    public class JsonSeasonSupplyData {
        public string member_id;
        public uint card_id;
        public int position;
    }
    #endregion

    #region チーム成績詳細情報取得
    /// <summary>
    /// Totals and rates are all uint, so the win, hit and defense rates are whole numbers with a
    /// scale not stated here.
    /// </summary>
    public class JsonTeamDetailData {
        public uint user_id;
        public uint team_id;
        public string team_name;
        public string nickname;
        public string serial_id;
        public uint home;
        public uint year;
        public uint rank;// リーグ内の強さ順位
        public uint stadium_level;
        public uint total_win_num;
        public uint total_lose_num;
        public uint total_draw_num;
        public uint total_win_rate;
        public uint total_hit_rate;
        public uint total_defense_rate;
        public uint pennant_win_num;
        public uint cs_win_num;
        public uint cs_join_num;
        public uint js_win_num;
        public uint js_join_num;
        public uint wbc_win_num;
        public uint wbc_max_rank;
    }

    #endregion
    #region チーム将来性情報取得
    public class JsonTeamFutureData {
        public uint passage_year;
        public JsonNewMemberData[] member_data;
    }
    #endregion

    #region チーム詳細情報取得
    /// <summary>
    /// Bundles one team slot's detail, full member list and order counts; idx is a uint here.
    /// </summary>
    public class JsonGroupTeamData {
        public uint idx;    // Enum_Idx
        public JsonTeamDetailData team_detail_data;
        public JsonNewMemberData[] member_data;
        public JsonOrderInfo order_info;
    }
    #endregion
    #endregion

    #region ミッション
    /// <summary>
    /// Flags are uint here, not byte, and this class does not keep progress at or below
    /// progress_max.
    /// </summary>
    public class JsonMissionData {
        public uint mission_id;
        public uint progress;
        public uint progress_max;
        public string mission_end_time;
        public uint is_read;
        public uint is_clear;
        public uint is_recv_reward;
    }
    #endregion

    #region ログインボーナス関連
    /// <summary>
    /// get_reward_time is a uint number, so it compares without parsing.
    /// </summary>
    public class JsonLoginBonus {
        public uint login_bonus_id;
        public uint login_num;
        public uint get_reward_time;
    }
    #endregion


    #region WBC
    #region Unique_WbcRewardRecord
    public class JsonWbcMemberInfo {
        public JsonNewMemberData member_data;
        public uint point;
        public byte is_wbc_member;

        public uint team_logo;
        public uint team_color;
        public uint select_rank;
    }

    /// <summary>
    /// member_data here holds JsonWbcMemberInfo, not JsonNewMemberData; each entry wraps a member
    /// with point, team logo and color, and select_rank.
    /// </summary>
    public class JsonWbcOrder {
        public JsonWbcMemberInfo[] member_data;
    }

    /// <summary>
    /// Pairs an int record type with an int present_type and a uint amount;
    /// JsonWbcRewardRecordMember adds the card and record_count.
    /// </summary>
    public class JsonWbcRewardRecord {
        public int wbc_record_type;
        public int present_type;
        public uint amount;
    }

    public class JsonWbcRewardRecordMember {
        public uint card_id;       // キャラクターID
        public int wbc_record_type; // 戦績報酬種別
        public uint record_count;    // 個数
                                     // 報酬情報
        public int present_type;     // 報酬種別
        public uint amount;          // 個数
    }
    #endregion
    #region Unique_WbcRewardRank
    /// <summary>
    /// Reward keyed by an int rank type and a uint rank_attribute, with the same present_type and
    /// amount pair as the record rewards.
    /// </summary>
    public class JsonWbcRewardRank {
        public int wbc_rank_type;  // 細別
        public uint rank_attribute; // 順位
                                    // 報酬情報
        public int present_type;     // 報酬種別
        public uint amount;          // 個数
    }
    #endregion
    #endregion
}
