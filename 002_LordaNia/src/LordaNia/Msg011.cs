/*
 * Timing records for a season, carried in two forms. JsonServerScheduleData holds bare time
 * strings, as single values and string arrays, next to structured entries built from the three
 * timing classes: five single JsonSeasonScheduleData fields, two arrays of
 * JsonMatchTimingScheduleData and three of JsonDraftScheduleData. JsonServerStatusData reports
 * match, draft and season states as ints and lists events as JsonScheduleData pairs of type and
 * unixtime. No class here has methods, so nothing checks that the string arrays and the structured
 * arrays agree in length.
 */
namespace LordaNia {
    #region Schedule 進行タイミング処理関連
    public class JsonSeasonScheduleData {
        public string time;  // 進行タイミング発生時刻
        /// <summary>
        /// year is a byte, so only 0 to 255 fit; assigning a uint year from another class needs an
        /// explicit cast that keeps only the low 8 bits.
        /// </summary>
        public byte year;    // 進行タイミング発生時のマスタの年
    }
    public class JsonMatchTimingScheduleData {
        public string time;       // 進行タイミング発生時刻
        public byte match_num;    // 進行タイミング発生時の試合番号
        /// <summary>
        /// Held as int, not the enum type; casting any int to an enum succeeds, so an unknown value
        /// passes through unchanged instead of failing.
        /// </summary>
        public int delimiter_type; // Enum_Delimiter
    }
    public class JsonDraftScheduleData {
        public string time;    // 進行タイミング発生時刻
        public byte draft_num; // 進行タイミング発生時のドラフト番号
    }
    #endregion

    #region Schedule 通信関連
    public class JsonServerScheduleData {
        public string season_switch;          // 入れ替わりタイミング
        public string next_season_switch;
        public string season_start;           // シーズン開始タイミング
        public string next_season_start;
        public string season_end;             // シーズン終了タイミング
        public string[] match_list;           // 試合タイミング情報
        public string[] match_start_list;     // 各試合の開始タイミング
        public string[] match_end_list;       // 各試合予定終了タイミング
        public string[] draft_start_list;     // 各ドラフトの開始タイミング
        public string[] draft_end_list;       // 各ドラフト終了タイミング
        public string[] draft_result_list;    // 各ドラフト結果通知タイミング
        public JsonSeasonScheduleData season_switch_schedule;
        public JsonSeasonScheduleData next_season_switch_schedule;
        public JsonSeasonScheduleData season_start_schedule;
        public JsonSeasonScheduleData next_season_start_schedule;
        public JsonSeasonScheduleData season_end_schedule;
        public JsonMatchTimingScheduleData[] match_start_schedule_list;
        public JsonMatchTimingScheduleData[] match_end_schedule_list;
        public JsonDraftScheduleData[] draft_start_schedule_list;
        public JsonDraftScheduleData[] draft_end_schedule_list;
        public JsonDraftScheduleData[] draft_result_schedule_list;
    }
    #endregion

    #region 状態・スケジュール通知関連
    public class JsonScheduleData {
        public int schedule_type; // Enum_Season_Schedule_Type
        public uint unixtime;     // UnixTime
    }
    public class JsonServerStatusData {
        /// <summary>
        /// Byte flags rather than bool: C# will not use a byte as a condition, so readers compare
        /// it with a number.
        /// </summary>
        public byte is_valid;
        public byte is_switch_group;
        /// <summary>
        /// A uint number like unixtime in JsonScheduleData, not a string like the times above, so
        /// it compares without parsing.
        /// </summary>
        public uint next_contact_unixtime;
        public int match_status;  // 試合状態 [Enum_Match_Status]
        public int draft_status;  // ドラフト状態 [Enum_Draft_Status]
        public int season_status; // シーズン状態 [Enum_Seasen_Status]
        public int delimiter_type; // Enum_Delimiter
        public JsonScheduleData[] schedule_data;
    }
    #endregion
}
