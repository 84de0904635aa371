/*
 * Declares the message classes nested in CGameClientProtocol, which derives from
 * Network.BaseWWWProtocol. Classes named CJsonSendParam… hold outgoing parameters. Most classes
 * ending in R hold an Int32 result field, some with data returned beside it. Classes ending in
 * Notify hold data payloads, either single Json… objects or arrays of them. No type has logic
 * beyond an empty parameterless constructor and, in six request classes, a pair of methods that
 * cast an enum to and from an Int32 field, so every field starts at its type default: 0 for
 * numbers and null for strings, arrays and Json… objects.
 */
namespace LordaNia
{
	public partial class CGameClientProtocol
	: Network.BaseWWWProtocol
	{
		
		public partial class RecvParamGetScheduleSceneDataR
		{
			/// <summary>
			/// Unlike the other classes ending in R, this one declares no result field. An instance
			/// therefore carries no data, and only its type tells it apart from other objects.
			/// </summary>
			public RecvParamGetScheduleSceneDataR(){}
		} //class RecvParamGetScheduleSceneDataR
		
		public partial class CJsonSendParamGetMatchResultSceneData
		{
			/* 放送時代ID */
			public System.UInt32 schedule_id;
			
			/// <summary>
			/// schedule_id is unsigned, so it ranges from 0 to 4294967295 and cannot be negative.
			/// Because the constructor leaves it at 0, nothing in this class tells an unset id
			/// apart from an id that was deliberately set to 0.
			/// </summary>
			public CJsonSendParamGetMatchResultSceneData(){}
		} //class CJsonSendParamGetMatchResultSceneData
		
		public partial class RecvParamGetMatchResultSceneDataR
		{
			/// <summary>
			/// result starts at 0 after construction. This class gives no meaning to any value of
			/// result, so interpreting a code is left entirely to the code that reads the field.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetMatchResultSceneDataR(){}
		} //class RecvParamGetMatchResultSceneDataR
		
		public partial class CJsonSendParamGetDraftSceneData
		{
			/// <summary>
			/// Declares no fields, so every instance is identical to every other one. The type
			/// itself is the only information such a request carries.
			/// </summary>
			public CJsonSendParamGetDraftSceneData(){}
		} //class CJsonSendParamGetDraftSceneData
		
		public partial class RecvParamGetDraftSceneDataR
		{
			/// <summary>
			/// As in the other scene-data result classes, result is the only field. Any draft scene
			/// payload would have to come from elsewhere, because this object holds nothing but the
			/// code.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetDraftSceneDataR(){}
		} //class RecvParamGetDraftSceneDataR
		
		public partial class CJsonSendParamGetSugorokuSceneData
		{
			/// <summary>
			/// An empty request like the draft and combine scene requests around it. Constructing
			/// it needs no arguments and leaves nothing to fill in.
			/// </summary>
			public CJsonSendParamGetSugorokuSceneData(){}
		} //class CJsonSendParamGetSugorokuSceneData
		
		public partial class RecvParamGetSugorokuSceneDataR
		{
			/// <summary>
			/// Holds only the Int32 result. Because Int32 is signed, negative codes fit as well as
			/// positive ones.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetSugorokuSceneDataR(){}
		} //class RecvParamGetSugorokuSceneDataR
		
		public partial class CJsonSendParamGetCombineSceneData
		{
			/// <summary>
			/// No parameters are declared here, so a combine scene request cannot be narrowed by
			/// any value carried in this object.
			/// </summary>
			public CJsonSendParamGetCombineSceneData(){}
		} //class CJsonSendParamGetCombineSceneData
		
		public partial class RecvParamGetCombineSceneDataR
		{
			/// <summary>
			/// The default of 0 stays in result until code assigns it. A freshly built instance and
			/// one that received a 0 therefore look the same.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetCombineSceneDataR(){}
		} //class RecvParamGetCombineSceneDataR
		
		public partial class CJsonSendParamGetMemberListSceneData
		{
			/// <summary>
			/// Empty request class. Its only content is its type name.
			/// </summary>
			public CJsonSendParamGetMemberListSceneData(){}
		} //class CJsonSendParamGetMemberListSceneData
		
		public partial class RecvParamGetMemberListSceneDataR
		{
			/// <summary>
			/// Same single-field layout as the other scene-data result classes in this file.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetMemberListSceneDataR(){}
		} //class RecvParamGetMemberListSceneDataR
		
		public partial class CJsonSendParamGetCsMatchResultSceneData
		{
			/* 放送時代ID */
			public System.UInt32 schedule_id;
			
			/// <summary>
			/// Shares the single unsigned schedule_id layout with the match-result and Js
			/// match-result scene requests and with CJsonSendParamGetMatchResult. The four are
			/// separate types, though, so a value set on one instance is not seen by any other.
			/// </summary>
			public CJsonSendParamGetCsMatchResultSceneData(){}
		} //class CJsonSendParamGetCsMatchResultSceneData
		
		public partial class RecvParamGetCsMatchResultSceneDataR
		{
			public System.Int32 result											;	/* 結果コード */
			
			/// <summary>
			/// Only the result code is declared. Any Cs match result content would have to come
			/// from elsewhere, for example through RecvParamGetCsMatchResultNotify.
			/// </summary>
			public RecvParamGetCsMatchResultSceneDataR(){}
		} //class RecvParamGetCsMatchResultSceneDataR
		
		public partial class CJsonSendParamGetJsMatchResultSceneData
		{
			/* 放送時代ID */
			public System.UInt32 schedule_id;
			
			/// <summary>
			/// schedule_id has the same type and default as in the other schedule-keyed requests. A
			/// caller that forgets to set it sends 0.
			/// </summary>
			public CJsonSendParamGetJsMatchResultSceneData(){}
		} //class CJsonSendParamGetJsMatchResultSceneData
		
		public partial class RecvParamGetJsMatchResultSceneDataR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetJsMatchResultSceneDataR(){}
		} //class RecvParamGetJsMatchResultSceneDataR
		
		public partial class CJsonSendParamUserInitialize
		{
			/// <summary>
			/// Carries no parameters, so the request depends on nothing but its type.
			/// </summary>
			public CJsonSendParamUserInitialize(){}
		} //class CJsonSendParamUserInitialize
		
		public partial class RecvParamUserInitializeR
		{
			public System.Int32 result											;	/* 結果コード */
			
			/// <summary>
			/// Holds only the result code, starting at 0.
			/// </summary>
			public RecvParamUserInitializeR(){}
		} //class RecvParamUserInitializeR
		
		public partial class RecvParamGetServerInfoNotify
		{
			/// <summary>
			/// The server time is held as a plain string rather than a DateTime, so this class
			/// enforces no format. Parsing it, and handling the null left by the constructor when
			/// nothing was assigned, falls to whoever reads the field.
			/// </summary>
			public System.String server_time									;	/* サーバー時間 */
			
			public RecvParamGetServerInfoNotify(){}
		} //class RecvParamGetServerInfoNotify
		
		public partial class CJsonSendParamGetServerInfo
		{
			public CJsonSendParamGetServerInfo(){}
		} //class CJsonSendParamGetServerInfo
		
		public partial class RecvParamGetServerInfoR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetServerInfoR(){}
		} //class RecvParamGetServerInfoR
		
		public partial class RecvParamGetNextScheduleInfoNotify
		{
			/// <summary>
			/// world_data, season_time and draft_time have the same names and types as the matching
			/// fields of RecvParamGetNextScheduleInfoR, so code can copy between the two classes
			/// field by field. Both times are strings and start as null.
			/// </summary>
			public JsonNewWorldData world_data;
			/* シーズン開始時刻 */
			public System.String season_time;
			/* ドラフト開始時刻 */
			public System.String draft_time;
			
			/// <summary>
			/// The constructor assigns nothing, so world_data stays null until code sets it.
			/// Dereferencing it before then throws a NullReferenceException.
			/// </summary>
			public RecvParamGetNextScheduleInfoNotify(){}
		} //class RecvParamGetNextScheduleInfoNotify
		
		public partial class CJsonSendParamGetNextScheduleInfo
		{
			public CJsonSendParamGetNextScheduleInfo(){}
		} //class CJsonSendParamGetNextScheduleInfo
		
		public partial class RecvParamGetNextScheduleInfoR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public JsonNewWorldData world_data;
			/* シーズン開始時刻 */
			public System.String season_time;
			/* ドラフト開始時刻 */
			public System.String draft_time;
			
			/// <summary>
			/// Besides the result code, this class carries the same three schedule fields as
			/// RecvParamGetNextScheduleInfoNotify. A caller holding only this object can still
			/// reach the world data and both start times without the notify.
			/// </summary>
			public RecvParamGetNextScheduleInfoR(){}
		} //class RecvParamGetNextScheduleInfoR
		
		public partial class RecvParamGetServerScheduleNotify
		{
			public JsonServerScheduleData group_data;
			
			/// <summary>
			/// group_data has type JsonServerScheduleData, the same type and name as the field in
			/// RecvParamGetServerScheduleR, so the two classes can be filled from one source
			/// object.
			/// </summary>
			public RecvParamGetServerScheduleNotify(){}
		} //class RecvParamGetServerScheduleNotify
		
		public partial class CJsonSendParamGetServerSchedule
		{
			public CJsonSendParamGetServerSchedule(){}
		} //class CJsonSendParamGetServerSchedule
		
		public partial class RecvParamGetServerScheduleR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public JsonServerScheduleData group_data;
			
			/// <summary>
			/// Pairs the result code with the same group_data field as
			/// RecvParamGetServerScheduleNotify. The reference is null until assigned.
			/// </summary>
			public RecvParamGetServerScheduleR(){}
		} //class RecvParamGetServerScheduleR
		
		public partial class RecvParamGetServerStatusNotify
		{
			/* グループデータ */
			public JsonServerStatusData group_data;
			
			/// <summary>
			/// This field has the same name, group_data, as in the server schedule classes but a
			/// different type, JsonServerStatusData. The two cannot be assigned to each other
			/// without a conversion.
			/// </summary>
			public RecvParamGetServerStatusNotify(){}
		} //class RecvParamGetServerStatusNotify
		
		public partial class CJsonSendParamGetServerStatus
		{
			/* 日程種別 */
			public System.Int32 schedule_type;
			
			public CJsonSendParamGetServerStatus(){}
			/// <summary>
			/// Stores the enum as its Int32 value. The cast checks nothing, so a value that matches
			/// no named member is stored as it is. For example, if a SCHEDULE_TYPE member has the
			/// value 2, schedule_type becomes 2.
			/// </summary>
			public void setScheduleType(SCHEDULE_TYPE _schedule_type){ schedule_type = (System.Int32)_schedule_type;}
			/// <summary>
			/// Reverses setScheduleType by casting the stored Int32 back, so a set followed by a
			/// get returns the same member. If schedule_type was written directly with a number no
			/// member has, the result is an unnamed SCHEDULE_TYPE value rather than an exception.
			/// </summary>
			public SCHEDULE_TYPE getScheduleType(){ return (SCHEDULE_TYPE)schedule_type;}
		} //class CJsonSendParamGetServerStatus
		
		public partial class RecvParamGetServerStatusR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetServerStatusR(){}
		} //class RecvParamGetServerStatusR
		
		public partial class CJsonSendParamGetExistNextSeason
		{
			public CJsonSendParamGetExistNextSeason(){}
		} //class CJsonSendParamGetExistNextSeason
		
		public partial class RecvParamGetExistNextSeasonR
		{
			/// <summary>
			/// is_exist is a Byte, so it can hold anything from 0 to 255, though its comment lists
			/// only two values. A test written as is_exist != 0 and one written as is_exist == 1
			/// give different answers for the other values: for 2, the first is true and the second
			/// false.
			/// </summary>
			public System.Int32 result											;	/* 結果コード */
			/* 次シーズン有無(0:不在, 1:あり) */
			public System.Byte is_exist;
			
			public RecvParamGetExistNextSeasonR(){}
		} //class RecvParamGetExistNextSeasonR
		
		public partial class RecvParamMobaTransactionNotify
		{
			/// <summary>
			/// transaction_id is a string with no length or format rule in this class. It is null
			/// until assigned.
			/// </summary>
			public System.String transaction_id;
			
			public RecvParamMobaTransactionNotify(){}
		} //class RecvParamMobaTransactionNotify
		
		public partial class CJsonSendParamSubmitClErrorLog
		{
			/// <summary>
			/// log is free text and starts as null. Nothing here bounds its length.
			/// </summary>
			public System.String log											;	/* ログ */
			
			public CJsonSendParamSubmitClErrorLog(){}
		} //class CJsonSendParamSubmitClErrorLog
		
		public partial class RecvParamSubmitClErrorLogR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamSubmitClErrorLogR(){}
		} //class RecvParamSubmitClErrorLogR
		
		public partial class RecvParamGetTeamInfoNotify
		{
			/// <summary>
			/// team_data is an array reference, null after construction. A foreach over it before
			/// assignment throws a NullReferenceException, while an assigned empty array simply
			/// yields no teams.
			/// </summary>
			public JsonNewTeamData[] team_data;
			
			public RecvParamGetTeamInfoNotify(){}
		} //class RecvParamGetTeamInfoNotify
		
		public partial class RecvParamNewGetTeamInfoNotify
		{
			/// <summary>
			/// Same team_data element type as RecvParamGetTeamInfoNotify, plus an unsigned
			/// matching_year that defaults to 0 when left unset.
			/// </summary>
			public JsonNewTeamData[] team_data;
			/* 年 */
			public System.UInt32 matching_year;
			
			public RecvParamNewGetTeamInfoNotify(){}
		} //class RecvParamNewGetTeamInfoNotify
		
		public partial class RecvParamPrevGetTeamInfoNotify
		{
			/// <summary>
			/// Declares the same single team_data array as RecvParamGetTeamInfoNotify. Only the
			/// class type distinguishes the two messages.
			/// </summary>
			public JsonNewTeamData[] team_data;
			
			public RecvParamPrevGetTeamInfoNotify(){}
		} //class RecvParamPrevGetTeamInfoNotify
		
		public partial class RecvParamNewGetTeamResultInfoNotify
		{
			/// <summary>
			/// team_result_data holds JsonNewTeamResultData elements, the same element type used by
			/// the interleague variant below. Code that processes one array can process the other.
			/// </summary>
			public JsonNewTeamResultData[] team_result_data;
			
			public RecvParamNewGetTeamResultInfoNotify(){}
		} //class RecvParamNewGetTeamResultInfoNotify
		
		public partial class RecvParamNewGetInterleagueTeamResultInfoNotify
		{
			/// <summary>
			/// Identical layout to RecvParamNewGetTeamResultInfoNotify. The separate type is the
			/// only sign that the data is interleague.
			/// </summary>
			public JsonNewTeamResultData[] team_result_data;
			
			public RecvParamNewGetInterleagueTeamResultInfoNotify(){}
		} //class RecvParamNewGetInterleagueTeamResultInfoNotify
		
		public partial class RecvParamNewGetWorldInfoNotify
		{
			/// <summary>
			/// world_data has the JsonNewWorldData type also carried by the next-schedule notify
			/// and result classes.
			/// </summary>
			public JsonNewWorldData world_data;
			
			public RecvParamNewGetWorldInfoNotify(){}
		} //class RecvParamNewGetWorldInfoNotify
		
		public partial class RecvParamGetPlayerInfoNotify
		{
			/// <summary>
			/// player_data has the JsonPlayerData type that also appears in
			/// RecvParamSellMemberResultNotify.
			/// </summary>
			public JsonPlayerData player_data;
			
			public RecvParamGetPlayerInfoNotify(){}
		} //class RecvParamGetPlayerInfoNotify
		
		public partial class RecvParamGetPlayerSeasonInfoNotify
		{
			/* 配列番号(0:昨年度,1:今年度) */
			public System.Byte idx;
			
			/// <summary>
			/// idx is a Byte, so its type allows 0 to 255, and nothing in this class limits it to
			/// the two documented indices. A reader that indexes a two-element array with it must
			/// check the bound first; an idx of 2 would throw IndexOutOfRangeException.
			/// </summary>
			public RecvParamGetPlayerSeasonInfoNotify(){}
		} //class RecvParamGetPlayerSeasonInfoNotify
		
		public partial class RecvParamGetPlayerTutorialIdNotify
		{
			/// <summary>
			/// tutorial_id is a signed Int32, so negative ids are representable. It starts at 0.
			/// </summary>
			public System.Int32 tutorial_id;
			
			public RecvParamGetPlayerTutorialIdNotify(){}
		} //class RecvParamGetPlayerTutorialIdNotify
		
		public partial class CJsonSendParamNewGetPlayerInfo
		{
			public CJsonSendParamNewGetPlayerInfo(){}
		} //class CJsonSendParamNewGetPlayerInfo
		
		public partial class RecvParamNewGetPlayerInfoR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamNewGetPlayerInfoR(){}
		} //class RecvParamNewGetPlayerInfoR
		
		public partial class RecvParamGetTeamPowerNotify
		{
			/* チームパワーデータ */
			public JsonTeamPowerData[] team_power_data_list;
			
			/// <summary>
			/// team_power_data_list stays null until assigned. An assigned empty array and null are
			/// distinct states for any code that inspects the field.
			/// </summary>
			public RecvParamGetTeamPowerNotify(){}
		} //class RecvParamGetTeamPowerNotify
		
		public partial class CJsonSendParamGetTeamPower
		{
			public CJsonSendParamGetTeamPower(){}
		} //class CJsonSendParamGetTeamPower
		
		public partial class RecvParamGetTeamPowerR
		{
			public System.Int32 result											;	/* 結果コード */
			
			/// <summary>
			/// Only the result code is declared. The team power list arrives separately through
			/// RecvParamGetTeamPowerNotify.
			/// </summary>
			public RecvParamGetTeamPowerR(){}
		} //class RecvParamGetTeamPowerR
		
		public partial class CJsonSendParamUpdatePlayerData
		{
			/* user_name */
			public System.String user_name;
			/* team_name */
			public System.String team_name;
			/* target_team_id */
			public System.Byte target_team_id;
			/* team_home_id */
			public System.UInt32 team_home_id;
			/* team_home_id2 */
			public System.UInt32 team_home_id_2;
			/* team_color_id */
			public System.UInt32 team_color_id;
			/* team_logo_id */
			public System.UInt32 team_logo_id;
			
			/// <summary>
			/// target_team_id is a Byte (0 to 255), while team_home_id, team_home_id_2,
			/// team_color_id and team_logo_id are UInt32. The two name strings start as null and
			/// each number as 0 until the caller assigns it, so every field the request should
			/// carry must be set explicitly.
			/// </summary>
			public CJsonSendParamUpdatePlayerData(){}
		} //class CJsonSendParamUpdatePlayerData
		
		public partial class RecvParamUpdatePlayerDataR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamUpdatePlayerDataR(){}
		} //class RecvParamUpdatePlayerDataR
		
		public partial class RecvParamGetSeasonRecordNotify
		{
			/* シーズン成績データ */
			public JsonSeasonRecordData[] season_record_data_list;
			
			/// <summary>
			/// season_record_data_list holds one JsonSeasonRecordData per element. It is null until
			/// assigned.
			/// </summary>
			public RecvParamGetSeasonRecordNotify(){}
		} //class RecvParamGetSeasonRecordNotify
		
		public partial class CJsonSendParamGetSeasonRecord
		{
			public CJsonSendParamGetSeasonRecord(){}
		} //class CJsonSendParamGetSeasonRecord
		
		public partial class RecvParamGetSeasonRecordR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetSeasonRecordR(){}
		} //class RecvParamGetSeasonRecordR
		
		public partial class RecvParamNewGetMatchScheduleNotify
		{
			/* 試合日程 */
			public JsonNewRoundData[] round_data;
			
			/// <summary>
			/// round_data carries the match schedule as JsonNewRoundData elements. The array starts
			/// null.
			/// </summary>
			public RecvParamNewGetMatchScheduleNotify(){}
		} //class RecvParamNewGetMatchScheduleNotify
		
		public partial class RecvParamNewGetMatchDraftPointNotify
		{
			/// <summary>
			/// draft_point_data is a separate array from round_data in the schedule notify, so the
			/// two lists are not kept aligned by this code.
			/// </summary>
			public JsonNewDraftPointData[] draft_point_data;
			
			public RecvParamNewGetMatchDraftPointNotify(){}
		} //class RecvParamNewGetMatchDraftPointNotify
		
		public partial class CJsonSendParamNewGetMatchSchedule
		{
			public CJsonSendParamNewGetMatchSchedule(){}
		} //class CJsonSendParamNewGetMatchSchedule
		
		public partial class RecvParamNewGetMatchScheduleR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamNewGetMatchScheduleR(){}
		} //class RecvParamNewGetMatchScheduleR
		
		public partial class RecvParamGetSeasonDelimiterNotify
		{
			/* シーズン終了日時情報 */
			public JsonSeasonDelimiterData[] season_delimiter_data;
			
			/// <summary>
			/// Uses the same JsonSeasonDelimiterData element type, under the same field name, as
			/// RecvParamGetRoundDelimiterNotify.
			/// </summary>
			public RecvParamGetSeasonDelimiterNotify(){}
		} //class RecvParamGetSeasonDelimiterNotify
		
		public partial class CJsonSendParamGetSeasonDelimiter
		{
			public CJsonSendParamGetSeasonDelimiter(){}
		} //class CJsonSendParamGetSeasonDelimiter
		
		public partial class RecvParamGetSeasonDelimiterR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetSeasonDelimiterR(){}
		} //class RecvParamGetSeasonDelimiterR
		
		public partial class RecvParamGetRoundDelimiterNotify
		{
			/* シーズン終了日時情報 */
			public JsonSeasonDelimiterData[] season_delimiter_data;
			
			/// <summary>
			/// The layout is identical to RecvParamGetSeasonDelimiterNotify: an array named
			/// season_delimiter_data. The season and round messages differ only by type.
			/// </summary>
			public RecvParamGetRoundDelimiterNotify(){}
		} //class RecvParamGetRoundDelimiterNotify
		
		public partial class CJsonSendParamGetRoundDelimiter
		{
			public CJsonSendParamGetRoundDelimiter(){}
		} //class CJsonSendParamGetRoundDelimiter
		
		public partial class RecvParamGetRoundDelimiterR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetRoundDelimiterR(){}
		} //class RecvParamGetRoundDelimiterR
		
		public partial class RecvParamGetOpponentResultNotify
		{
			/// <summary>
			/// opponent_result_data_list starts null. The matching result class
			/// RecvParamGetOpponentResultR carries only the code.
			/// </summary>
			public JsonOpponentResultData[] opponent_result_data_list;
			
			public RecvParamGetOpponentResultNotify(){}
		} //class RecvParamGetOpponentResultNotify
		
		public partial class CJsonSendParamGetOpponentResult
		{
			public CJsonSendParamGetOpponentResult(){}
		} //class CJsonSendParamGetOpponentResult
		
		public partial class RecvParamGetOpponentResultR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetOpponentResultR(){}
		} //class RecvParamGetOpponentResultR
		
		public partial class RecvParamGetMonthlyEvaluationNotify
		{
			/// <summary>
			/// monthly_evaluation_data is a single object rather than an array. It is null until
			/// set.
			/// </summary>
			public JsonMonthlyEvaluationData monthly_evaluation_data;
			
			public RecvParamGetMonthlyEvaluationNotify(){}
		} //class RecvParamGetMonthlyEvaluationNotify
		
		public partial class CJsonSendParamGetMonthlyEvaluation
		{
			public CJsonSendParamGetMonthlyEvaluation(){}
		} //class CJsonSendParamGetMonthlyEvaluation
		
		public partial class RecvParamGetMonthlyEvaluationR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetMonthlyEvaluationR(){}
		} //class RecvParamGetMonthlyEvaluationR
		
		public partial class CJsonSendParamConfirmMonthlyEvaluation
		{
			public System.Int32 delimiter_type;
			
			public CJsonSendParamConfirmMonthlyEvaluation(){}
			/// <summary>
			/// Stores the SEASON_DELIMITER_TYPE value as an Int32 with an unchecked cast. This is
			/// the same pattern used by CJsonSendParamPlayOwnMatch and
			/// CJsonSendParamIsValidPlayOwnMatch.
			/// </summary>
			public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type){ delimiter_type = (System.Int32)_delimiter_type;}
			/// <summary>
			/// Casts delimiter_type back to the enum. A value assigned directly to the field that
			/// names no member comes back as an unnamed enum value without any error.
			/// </summary>
			public SEASON_DELIMITER_TYPE getDelimiterType(){ return (SEASON_DELIMITER_TYPE)delimiter_type;}
		} //class CJsonSendParamConfirmMonthlyEvaluation
		
		public partial class RecvParamConfirmMonthlyEvaluationR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamConfirmMonthlyEvaluationR(){}
		} //class RecvParamConfirmMonthlyEvaluationR
		
		public partial class CJsonSendParamReserveMonthlyEvaluation
		{
			/// <summary>
			/// Request with no parameters. Unlike the confirm request above, it carries no
			/// delimiter type.
			/// </summary>
			public CJsonSendParamReserveMonthlyEvaluation(){}
		} //class CJsonSendParamReserveMonthlyEvaluation
		
		public partial class RecvParamReserveMonthlyEvaluationR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamReserveMonthlyEvaluationR(){}
		} //class RecvParamReserveMonthlyEvaluationR
		
		public partial class CJsonSendParamEndTutorial
		{
			/// <summary>
			/// Empty request: its type alone carries its meaning.
			/// </summary>
			public CJsonSendParamEndTutorial(){}
		} //class CJsonSendParamEndTutorial
		
		public partial class RecvParamEndTutorialR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamEndTutorialR(){}
		} //class RecvParamEndTutorialR
		
		public partial class CJsonSendParamGetStandingsData
		{
			/// <summary>
			/// No parameters are declared for the standings request.
			/// </summary>
			public CJsonSendParamGetStandingsData(){}
		} //class CJsonSendParamGetStandingsData
		
		public partial class RecvParamGetStandingsDataR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetStandingsDataR(){}
		} //class RecvParamGetStandingsDataR
		
		public partial class CJsonSendParamUpdateTutorialId
		{
			/* 可変引数 */
			public System.String[] args;
			
			/// <summary>
			/// args is a String array, so every argument must already be text. The array starts
			/// null, and any code inspecting it sees null and an empty array as different values.
			/// </summary>
			public CJsonSendParamUpdateTutorialId(){}
		} //class CJsonSendParamUpdateTutorialId
		
		public partial class RecvParamUpdateTutorialIdR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamUpdateTutorialIdR(){}
		} //class RecvParamUpdateTutorialIdR
		
		public partial class RecvParamGetCsJsResultDataNotify
		{
			/// <summary>
			/// season_ranking_data is a single JsonSeasonRankingData reference, null until
			/// assigned.
			/// </summary>
			public JsonSeasonRankingData season_ranking_data;
			
			public RecvParamGetCsJsResultDataNotify(){}
		} //class RecvParamGetCsJsResultDataNotify
		
		public partial class RecvParamGetCsMatchResultNotify
		{
			/// <summary>
			/// The top and bottom results use the same JsonMatchResultData type, the same pair as
			/// in RecvParamGetMatchResultNotify. Either can be null independently of the other.
			/// </summary>
			public JsonMatchResultData top_match_result_data;
			public JsonMatchResultData bottom_match_result_data;
			
			public RecvParamGetCsMatchResultNotify(){}
		} //class RecvParamGetCsMatchResultNotify
		
		public partial class RecvParamGetBurstEventNotify
		{
			/// <summary>
			/// burst_event_data_list is an array of JsonBurstEventData, null by default.
			/// </summary>
			public JsonBurstEventData[] burst_event_data_list;
			
			public RecvParamGetBurstEventNotify(){}
		} //class RecvParamGetBurstEventNotify
		
		public partial class CJsonSendParamUpdateBurstEventNewFlag
		{
			/// <summary>
			/// Ids are passed as strings in a plain array. This class does not remove duplicate
			/// entries or reject null elements.
			/// </summary>
			public System.String[] burst_event_unique_id_list;
			
			public CJsonSendParamUpdateBurstEventNewFlag(){}
		} //class CJsonSendParamUpdateBurstEventNewFlag
		
		public partial class RecvParamUpdateBurstEventNewFlagR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamUpdateBurstEventNewFlagR(){}
		} //class RecvParamUpdateBurstEventNewFlagR
		
		public partial class RecvParamNewGetDraftStatusNotify
		{
			/// <summary>
			/// draft_num is a Byte, so values run from 0 to 255. draft_time_data is a separate
			/// reference that starts null.
			/// </summary>
			public JsonNewDraftTimeData draft_time_data;
			/* ドラフトで何巡目か */
			public System.Byte draft_num;
			
			public RecvParamNewGetDraftStatusNotify(){}
		} //class RecvParamNewGetDraftStatusNotify
		
		public partial class RecvParamNewGetDraftCharaNotify
		{
			/* ドラフト選出キャラ */
			public JsonNewDraftCharaData[] draft_chara_data;
			
			/// <summary>
			/// draft_chara_data holds JsonNewDraftCharaData elements, the same element type that
			/// RecvParamSugorokuAddDraftCharaDataNotify carries as a single object.
			/// </summary>
			public RecvParamNewGetDraftCharaNotify(){}
		} //class RecvParamNewGetDraftCharaNotify
		
		public partial class CJsonSendParamNewGetDraftStartData
		{
			public CJsonSendParamNewGetDraftStartData(){}
		} //class CJsonSendParamNewGetDraftStartData
		
		public partial class RecvParamNewGetDraftStartDataR
		{
			/// <summary>
			/// Holds only the result code for the draft start request.
			/// </summary>
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewGetDraftStartDataR(){}
		} //class RecvParamNewGetDraftStartDataR
		
		public partial class RecvParamNewGetBetDraftPointNotify
		{
			/// <summary>
			/// draft_chara_bet_data is null until assigned. It holds JsonNewDraftCharaBetData
			/// elements.
			/// </summary>
			public JsonNewDraftCharaBetData[] draft_chara_bet_data;
			
			public RecvParamNewGetBetDraftPointNotify(){}
		} //class RecvParamNewGetBetDraftPointNotify
		
		public partial class CJsonSendParamNewGetBetDraftPoint
		{
			public CJsonSendParamNewGetBetDraftPoint(){}
		} //class CJsonSendParamNewGetBetDraftPoint
		
		public partial class RecvParamNewGetBetDraftPointR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewGetBetDraftPointR(){}
		} //class RecvParamNewGetBetDraftPointR
		
		public partial class CJsonSendParamNewAddBetDraftPoint
		{
			/// <summary>
			/// idx and add_point are unsigned, so a negative amount cannot be expressed. The
			/// largest add_point is 4294967295.
			/// </summary>
			public System.UInt32 idx;
			public System.UInt32 add_point;
			/* ドラフト町キャラ固有ID */
			public System.String town_chara_unique_id;
			
			/// <summary>
			/// town_chara_unique_id is a string that starts as null. Together with idx and
			/// add_point it must be set by the caller before the request is complete.
			/// </summary>
			public CJsonSendParamNewAddBetDraftPoint(){}
		} //class CJsonSendParamNewAddBetDraftPoint
		
		public partial class RecvParamNewAddBetDraftPointR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewAddBetDraftPointR(){}
		} //class RecvParamNewAddBetDraftPointR
		
		public partial class RecvParamGetRoundBetDraftPointNotify
		{
			/* 今巡で賭けたドラフトポイント */
			public System.UInt32 point;
			
			/// <summary>
			/// point is an unsigned amount, so it cannot go below 0. It matches the point field in
			/// RecvParamNewGetRoundBetDraftPointR.
			/// </summary>
			public RecvParamGetRoundBetDraftPointNotify(){}
		} //class RecvParamGetRoundBetDraftPointNotify
		
		public partial class CJsonSendParamNewGetRoundBetDraftPoint
		{
			public CJsonSendParamNewGetRoundBetDraftPoint(){}
		} //class CJsonSendParamNewGetRoundBetDraftPoint
		
		public partial class RecvParamNewGetRoundBetDraftPointR
		{
			public System.Int32 result															;	/* 結果コード */
			/* 今巡で賭けたドラフトポイント */
			public System.UInt32 point;
			
			/// <summary>
			/// Pairs the result code with the same unsigned point value carried by
			/// RecvParamGetRoundBetDraftPointNotify.
			/// </summary>
			public RecvParamNewGetRoundBetDraftPointR(){}
		} //class RecvParamNewGetRoundBetDraftPointR
		
		public partial class RecvParamDraftCharaLotteryDataNotify
		{
			/// <summary>
			/// draft_chara_lottery_data is an array reference, null until set.
			/// </summary>
			public JsonDraftCharaLotteryData[] draft_chara_lottery_data;
			
			public RecvParamDraftCharaLotteryDataNotify(){}
		} //class RecvParamDraftCharaLotteryDataNotify
		
		public partial class CJsonSendParamNewGetDraftResult
		{
			public CJsonSendParamNewGetDraftResult(){}
		} //class CJsonSendParamNewGetDraftResult
		
		public partial class RecvParamNewGetDraftResultR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewGetDraftResultR(){}
		} //class RecvParamNewGetDraftResultR
		
		public partial class CJsonSendParamGetPrevDraftResult
		{
			public CJsonSendParamGetPrevDraftResult(){}
		} //class CJsonSendParamGetPrevDraftResult
		
		public partial class RecvParamGetPrevDraftResultR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetPrevDraftResultR(){}
		} //class RecvParamGetPrevDraftResultR
		
		public partial class RecvParamIsExistPrevDraftResultNotify
		{
			/// <summary>
			/// is_exist_prev_data is a Byte rather than a bool, so values other than 0 and 1 can be
			/// stored. Tests written as != 0 and as == 1 disagree for such values.
			/// </summary>
			public System.Byte is_exist_prev_data;
			
			public RecvParamIsExistPrevDraftResultNotify(){}
		} //class RecvParamIsExistPrevDraftResultNotify
		
		public partial class RecvParamNewGetDraftResultNotify
		{
			/// <summary>
			/// team_data here holds JsonDraftResultTeamData elements. It shares its field name
			/// with, but differs in type from, the team_data arrays of the team info notifications.
			/// </summary>
			public JsonDraftResultTeamData[] team_data;
			
			public RecvParamNewGetDraftResultNotify(){}
		} //class RecvParamNewGetDraftResultNotify
		
		public partial class RecvParamDraftCharaUnlockListNotify
		{
			/* ドラフトチームキャラ引き直しアンロック対象idx */
			public System.Byte[] idxs;
			
			/// <summary>
			/// Each element of idxs is a Byte from 0 to 255. The array itself may be null or empty,
			/// and this class checks neither.
			/// </summary>
			public RecvParamDraftCharaUnlockListNotify(){}
		} //class RecvParamDraftCharaUnlockListNotify
		
		public partial class CJsonSendParamAddDraftList
		{
			/// <summary>
			/// draft_correction_data is an array of JsonDraftCorrectionData, null until the caller
			/// assigns one.
			/// </summary>
			public JsonDraftCorrectionData[] draft_correction_data;
			
			public CJsonSendParamAddDraftList(){}
		} //class CJsonSendParamAddDraftList
		
		public partial class RecvParamAddDraftListR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamAddDraftListR(){}
		} //class RecvParamAddDraftListR
		
		public partial class RecvParamGetDraftUpdateNotify
		{
			/// <summary>
			/// draft_update_data_list holds JsonDraftUpdateData elements and starts null.
			/// </summary>
			public JsonDraftUpdateData[] draft_update_data_list;
			
			public RecvParamGetDraftUpdateNotify(){}
		} //class RecvParamGetDraftUpdateNotify
		
		public partial class CJsonSendParamGetDraftUpdateList
		{
			public CJsonSendParamGetDraftUpdateList(){}
		} //class CJsonSendParamGetDraftUpdateList
		
		public partial class RecvParamGetDraftUpdateListR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetDraftUpdateListR(){}
		} //class RecvParamGetDraftUpdateListR
		
		public partial class CJsonSendParamSetDraftUpdateSeenList
		{
			public System.String[] id;
			
			/// <summary>
			/// id holds string identifiers, whereas CJsonSendParamSetDraftSeenList below marks
			/// entries by Byte indices. The two seen-list requests are therefore not
			/// interchangeable.
			/// </summary>
			public CJsonSendParamSetDraftUpdateSeenList(){}
		} //class CJsonSendParamSetDraftUpdateSeenList
		
		public partial class RecvParamSetDraftUpdateSeenListR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamSetDraftUpdateSeenListR(){}
		} //class RecvParamSetDraftUpdateSeenListR
		
		public partial class CJsonSendParamSetDraftSeenList
		{
			public System.Byte[] idx;
			
			/// <summary>
			/// idx is a Byte array, so each entry lies in 0 to 255. A null array and an empty one
			/// are distinct to anything that reads it.
			/// </summary>
			public CJsonSendParamSetDraftSeenList(){}
		} //class CJsonSendParamSetDraftSeenList
		
		public partial class RecvParamSetDraftSeenListR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamSetDraftSeenListR(){}
		} //class RecvParamSetDraftSeenListR
		
		public partial class RecvParamGetDraftOwnDiscoverListNotify
		{
			/// <summary>
			/// draft_own_discover_data_list is null until assigned.
			/// </summary>
			public JsonDraftOwnDiscoverData[] draft_own_discover_data_list;
			
			public RecvParamGetDraftOwnDiscoverListNotify(){}
		} //class RecvParamGetDraftOwnDiscoverListNotify
		
		public partial class CJsonSendParamGetDraftOwnDiscoverList
		{
			public CJsonSendParamGetDraftOwnDiscoverList(){}
		} //class CJsonSendParamGetDraftOwnDiscoverList
		
		public partial class RecvParamGetDraftOwnDiscoverListR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetDraftOwnDiscoverListR(){}
		} //class RecvParamGetDraftOwnDiscoverListR
		
		public partial class RecvParamIsExistDraftUpdateNotify
		{
			/// <summary>
			/// is_valid is a Byte, so more than the two usual flag values are representable.
			/// </summary>
			public System.Byte is_valid;
			
			public RecvParamIsExistDraftUpdateNotify(){}
		} //class RecvParamIsExistDraftUpdateNotify
		
		public partial class CJsonSendParamIsExistDraftUpdate
		{
			public CJsonSendParamIsExistDraftUpdate(){}
		} //class CJsonSendParamIsExistDraftUpdate
		
		public partial class RecvParamIsExistDraftUpdateR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamIsExistDraftUpdateR(){}
		} //class RecvParamIsExistDraftUpdateR
		
		public partial class RecvParamNewAllMemberDataNotify
		{
			public JsonNewMemberData[] member_data;
			
			/// <summary>
			/// member_data is an array here and in RecvParamNewMemberDataListNotify, but a single
			/// JsonNewMemberData in RecvParamNewMemberDataNotify. Code reading member_data must
			/// know which class it holds.
			/// </summary>
			public RecvParamNewAllMemberDataNotify(){}
		} //class RecvParamNewAllMemberDataNotify
		
		public partial class RecvParamNewMemberDataNotify
		{
			public JsonNewMemberData member_data;
			
			/// <summary>
			/// The single-member counterpart of the two array-based member notifications: the same
			/// field name holds one object instead of an array.
			/// </summary>
			public RecvParamNewMemberDataNotify(){}
		} //class RecvParamNewMemberDataNotify
		
		public partial class RecvParamNewMemberDataListNotify
		{
			public JsonNewMemberData[] member_data;
			
			public RecvParamNewMemberDataListNotify(){}
		} //class RecvParamNewMemberDataListNotify
		
		public partial class RecvParamOrderInfoNotify
		{
			public JsonOrderInfo order_info;
			
			/// <summary>
			/// order_info has the JsonOrderInfo type that CJsonSendParamSetOrderInfo also carries,
			/// so an object received here could be assigned to a request unchanged.
			/// </summary>
			public RecvParamOrderInfoNotify(){}
		} //class RecvParamOrderInfoNotify
		
		public partial class RecvParamMemberRecordNotify
		{
			/* メンバー記録情報 */
			public JsonMemberRecordInfo[] member_record_info;
			
			/// <summary>
			/// member_record_info is an array of JsonMemberRecordInfo.
			/// RecvParamOneMemberRecordNotify uses the same name for a single object.
			/// </summary>
			public RecvParamMemberRecordNotify(){}
		} //class RecvParamMemberRecordNotify
		
		public partial class RecvParamMemberRewardNotify
		{
			/* メンバー報酬情報 */
			public JsonMemberRewardInfo[] member_reward_info;
			
			/// <summary>
			/// member_reward_info is an array here, while RecvParamOneMemberRecordNotify holds one
			/// JsonMemberRewardInfo under the same name.
			/// </summary>
			public RecvParamMemberRewardNotify(){}
		} //class RecvParamMemberRewardNotify
		
		public partial class RecvParamOneMemberRecordNotify
		{
			public JsonMemberRecordInfo member_record_info;
			
			public JsonMemberRecordInfo member_total_record_info;
			
			public JsonMemberRewardInfo member_reward_info;
			
			/// <summary>
			/// Holds three single references, two of which are of type JsonMemberRecordInfo.
			/// Assigning a record to the wrong one of those two compiles without complaint.
			/// </summary>
			public RecvParamOneMemberRecordNotify(){}
		} //class RecvParamOneMemberRecordNotify
		
		public partial class CJsonSendParamNewGetAllMemberData
		{
			public CJsonSendParamNewGetAllMemberData(){}
		} //class CJsonSendParamNewGetAllMemberData
		
		public partial class RecvParamNewGetAllMemberDataR
		{
			public System.Int32 result								;	/* 結果コード */
			
			public RecvParamNewGetAllMemberDataR(){}
		} //class RecvParamNewGetAllMemberDataR
		
		public partial class RecvParamDeleteMemberNotify
		{
			public System.String[] member_id_list;
			
			/// <summary>
			/// member_id_list is a string array that starts null. This class performs no duplicate
			/// check.
			/// </summary>
			public RecvParamDeleteMemberNotify(){}
		} //class RecvParamDeleteMemberNotify
		
		public partial class CJsonSendParamNewSetOrderMemberData
		{
			/* スタメン順並び替えデータ */
			public JsonNewSettingOrderMemberData[] starting_order_member_data;
			/* ベンチ控え順並び替えデータ */
			public JsonNewSettingOrderMemberData[] bench_order_member_data;
			/* メンバー外控え順並び替えデータ */
			public JsonNewSettingOrderMemberData[] training_order_member_data;
			
			/// <summary>
			/// The starting, bench and training arrays are independent and each defaults to null.
			/// Nothing here stops one JsonNewSettingOrderMemberData from appearing in more than one
			/// list.
			/// </summary>
			public CJsonSendParamNewSetOrderMemberData(){}
		} //class CJsonSendParamNewSetOrderMemberData
		
		public partial class RecvParamNewSetOrderMemberDataR
		{
			public System.Int32 result												;	/* 結果コード */
			
			public RecvParamNewSetOrderMemberDataR(){}
		} //class RecvParamNewSetOrderMemberDataR
		
		public partial class CJsonSendParamSellMember
		{
			public System.String[] member_id				;	/* 引き取るメンバーID */
			
			/// <summary>
			/// member_id is a string array, null until assigned. Its elements are not checked here.
			/// </summary>
			public CJsonSendParamSellMember(){}
		} //class CJsonSendParamSellMember
		
		public partial class RecvParamSellMemberR
		{
			public System.Int32 result									;	/* 結果コード */
			
			public RecvParamSellMemberR(){}
		} //class RecvParamSellMemberR
		
		public partial class RecvParamSellMemberResultNotify
		{
			public JsonPlayerData player_data;
			
			public JsonNewMemberData[] sell_member_data;
			/* 獲得ドラフトポイント */
			public System.UInt32 add_draft_point;
			/* 獲得お金 */
			public System.UInt32 add_money;
			
			/// <summary>
			/// Unlike most notifications, this one mixes objects and numbers: player_data, the sold
			/// members, and two unsigned gains that default to 0 when not set.
			/// </summary>
			public RecvParamSellMemberResultNotify(){}
		} //class RecvParamSellMemberResultNotify
		
		public partial class CJsonSendParamSetFavoriteMember
		{
			/* お気に入りに登録するメンバーID */
			public System.String[] reg_member_id;
			/* お気に入りから削除するメンバーID */
			public System.String[] del_member_id;
			
			/// <summary>
			/// reg_member_id and del_member_id are separate arrays. This class does not stop the
			/// same id from appearing in both, so it decides nothing about how such a request turns
			/// out.
			/// </summary>
			public CJsonSendParamSetFavoriteMember(){}
		} //class CJsonSendParamSetFavoriteMember
		
		public partial class RecvParamSetFavoriteMemberR
		{
			public System.Int32 result									;	/* 結果コード */
			
			public RecvParamSetFavoriteMemberR(){}
		} //class RecvParamSetFavoriteMemberR
		
		public partial class CJsonSendParamSetOrderInfo
		{
			public JsonOrderInfo order_info;
			
			/// <summary>
			/// Sends the same JsonOrderInfo type that RecvParamOrderInfoNotify delivers.
			/// </summary>
			public CJsonSendParamSetOrderInfo(){}
		} //class CJsonSendParamSetOrderInfo
		
		public partial class RecvParamSetOrderInfoR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamSetOrderInfoR(){}
		} //class RecvParamSetOrderInfoR
		
		public partial class CJsonSendParamGetMemberRecord
		{
			public CJsonSendParamGetMemberRecord(){}
		} //class CJsonSendParamGetMemberRecord
		
		public partial class RecvParamGetMemberRecordR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetMemberRecordR(){}
		} //class RecvParamGetMemberRecordR
		
		public partial class CJsonSendParamGetOneMemberRecord
		{
			/* メンバーID */
			public System.String member_id;
			
			/// <summary>
			/// member_id is a single string, null until set, unlike the id arrays used by the sell
			/// and favorite requests.
			/// </summary>
			public CJsonSendParamGetOneMemberRecord(){}
		} //class CJsonSendParamGetOneMemberRecord
		
		public partial class RecvParamGetOneMemberRecordR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamGetOneMemberRecordR(){}
		} //class RecvParamGetOneMemberRecordR
		
		public partial class RecvParamGetGroupAllPitcherMemberDataNotify
		{
			/* グループ全メンバーデータ */
			public JsonGroupAllMemberData[] group_all_member_data;
			
			/// <summary>
			/// The pitcher and batter notifications in this group, for all members and for the
			/// player's own group, share one layout: a JsonGroupAllMemberData array named
			/// group_all_member_data. Only the class type distinguishes them.
			/// </summary>
			public RecvParamGetGroupAllPitcherMemberDataNotify(){}
		} //class RecvParamGetGroupAllPitcherMemberDataNotify
		
		public partial class RecvParamGetGroupAllBatterMemberDataNotify
		{
			/* グループ全メンバーデータ */
			public JsonGroupAllMemberData[] group_all_member_data;
			
			/// <summary>
			/// Layout identical to the pitcher variant above.
			/// </summary>
			public RecvParamGetGroupAllBatterMemberDataNotify(){}
		} //class RecvParamGetGroupAllBatterMemberDataNotify
		
		public partial class RecvParamGetGroupMyPitcherMemberDataNotify
		{
			/* 自分のグループ全メンバーデータ */
			public JsonGroupAllMemberData[] group_all_member_data;
			
			/// <summary>
			/// Same array type and name as the all-member variants, so one handler can read any of
			/// the four.
			/// </summary>
			public RecvParamGetGroupMyPitcherMemberDataNotify(){}
		} //class RecvParamGetGroupMyPitcherMemberDataNotify
		
		public partial class RecvParamGetGroupMyBatterMemberDataNotify
		{
			/* 自分のグループ全メンバーデータ */
			public JsonGroupAllMemberData[] group_all_member_data;
			
			/// <summary>
			/// Fourth class with this exact shape.
			/// </summary>
			public RecvParamGetGroupMyBatterMemberDataNotify(){}
		} //class RecvParamGetGroupMyBatterMemberDataNotify
		
		public partial class RecvParamGetGroupAllMemberSeasonDelimiterTypeNotify
		{
			/// <summary>
			/// delimiter_type is a plain Int32 with no enum accessor in this class, unlike the
			/// request classes that wrap their delimiter_type in set and get methods.
			/// </summary>
			public System.Int32 delimiter_type;
			
			public RecvParamGetGroupAllMemberSeasonDelimiterTypeNotify(){}
		} //class RecvParamGetGroupAllMemberSeasonDelimiterTypeNotify
		
		public partial class CJsonSendParamGetGroupAllMemberData
		{
			public CJsonSendParamGetGroupAllMemberData(){}
		} //class CJsonSendParamGetGroupAllMemberData
		
		public partial class RecvParamGetGroupAllMemberDataR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetGroupAllMemberDataR(){}
		} //class RecvParamGetGroupAllMemberDataR
		
		public partial class CJsonSendParamGetGroupAllMemberDataByBatterRecordSortType
		{
			public System.Int32 batting_record_sort_type;
			
			public CJsonSendParamGetGroupAllMemberDataByBatterRecordSortType(){}
			/// <summary>
			/// Casts the BATTING_RECORD_SORT_TYPE value to Int32 without any check. For example, a
			/// member with value 3 stores 3.
			/// </summary>
			public void setBattingRecordSortType(BATTING_RECORD_SORT_TYPE _batting_record_sort_type){ batting_record_sort_type = (System.Int32)_batting_record_sort_type;}
			/// <summary>
			/// Casts the stored Int32 back, so set followed by get returns the same member. A
			/// number that matches no member yields an unnamed value.
			/// </summary>
			public BATTING_RECORD_SORT_TYPE getBattingRecordSortType(){ return (BATTING_RECORD_SORT_TYPE)batting_record_sort_type;}
		} //class CJsonSendParamGetGroupAllMemberDataByBatterRecordSortType
		
		public partial class RecvParamGetGroupAllMemberDataByBatterRecordSortTypeR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetGroupAllMemberDataByBatterRecordSortTypeR(){}
		} //class RecvParamGetGroupAllMemberDataByBatterRecordSortTypeR
		
		public partial class CJsonSendParamGetGroupAllMemberDataByPitcherRecordSortType
		{
			public System.Int32 pitcher_record_sort_type;
			
			public CJsonSendParamGetGroupAllMemberDataByPitcherRecordSortType(){}
			/// <summary>
			/// Same unchecked cast as setBattingRecordSortType, applied to
			/// PITCHER_RECORD_SORT_TYPE.
			/// </summary>
			public void setPitcherRecordSortType(PITCHER_RECORD_SORT_TYPE _pitcher_record_sort_type){ pitcher_record_sort_type = (System.Int32)_pitcher_record_sort_type;}
			/// <summary>
			/// Returns pitcher_record_sort_type as the enum. The cast does not validate the value.
			/// </summary>
			public PITCHER_RECORD_SORT_TYPE getPitcherRecordSortType(){ return (PITCHER_RECORD_SORT_TYPE)pitcher_record_sort_type;}
		} //class CJsonSendParamGetGroupAllMemberDataByPitcherRecordSortType
		
		public partial class RecvParamGetGroupAllMemberDataByPitcherRecordSortTypeR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetGroupAllMemberDataByPitcherRecordSortTypeR(){}
		} //class RecvParamGetGroupAllMemberDataByPitcherRecordSortTypeR
		
		public partial class CJsonSendParamCombineMember
		{
			public System.String base_member_id				;	/* 合成元メンバーID */
			/// <summary>
			/// base_member_id names one member and material_member_id_list names several. This
			/// class does not check that the base id is absent from the material list.
			/// </summary>
			public System.String[] material_member_id_list	;	/* 合成素材メンバーIDリスト */
			
			public CJsonSendParamCombineMember(){}
		} //class CJsonSendParamCombineMember
		
		public partial class RecvParamCombineMemberR
		{
			public System.Int32 result												;	/* 結果コード */
			
			public RecvParamCombineMemberR(){}
		} //class RecvParamCombineMemberR
		
		public partial class CJsonSendParamEvolveMember
		{
			public System.String base_member_id							;	/* 進化元メンバーID */
			/// <summary>
			/// Same base and material id layout as CJsonSendParamCombineMember, with an added
			/// delete_skill_id array.
			/// </summary>
			public System.String[] material_member_id_list				;	/* 進化素材メンバーIDリスト */
			/* 削除したい金特技 */
			public System.UInt32[] delete_skill_id;
			
			/// <summary>
			/// delete_skill_id holds unsigned ids and may be null or empty. By contrast,
			/// CJsonSendParamDeleteMemberSkill takes one skill_id.
			/// </summary>
			public CJsonSendParamEvolveMember(){}
		} //class CJsonSendParamEvolveMember
		
		public partial class RecvParamEvolveMemberR
		{
			public System.Int32 result											;	/* 結果コード */
			
			public RecvParamEvolveMemberR(){}
		} //class RecvParamEvolveMemberR
		
		public partial class RecvParamBaseMemberReultNotify
		{
			public JsonNewMemberData member_data;
			
			/// <summary>
			/// member_data is a single JsonNewMemberData reference, null until assigned.
			/// </summary>
			public RecvParamBaseMemberReultNotify(){}
		} //class RecvParamBaseMemberReultNotify
		
		public partial class CJsonSendParamDeleteMemberSkill
		{
			/* スキル削除を行うメンバーID */
			public System.String member_id;
			
			/* 削除を行う金特技のスキルID */
			public System.UInt32 skill_id;
			
			/// <summary>
			/// member_id and skill_id identify one skill on one member. skill_id is unsigned and
			/// defaults to 0 if not set.
			/// </summary>
			public CJsonSendParamDeleteMemberSkill(){}
		} //class CJsonSendParamDeleteMemberSkill
		
		public partial class RecvParamDeleteMemberSkillR
		{
			public System.Int32 result								;	/* 結果コード */
			
			public RecvParamDeleteMemberSkillR(){}
		} //class RecvParamDeleteMemberSkillR
		
		public partial class CJsonSendParamNewStartSugoroku
		{
			public System.String member_id;
			
			/* 町キャラ固有id */
			public System.String town_chara_unique_id;
			
			/* 持ち込みアイテムリスト */
			public JsonSugorokuTakeItem[] take_item_list;
			
			/// <summary>
			/// take_item_list is an array of JsonSugorokuTakeItem, while member_id and
			/// town_chara_unique_id are single strings. All three start null.
			/// </summary>
			public CJsonSendParamNewStartSugoroku(){}
		} //class CJsonSendParamNewStartSugoroku
		
		public partial class RecvParamNewStartSugorokuR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewStartSugorokuR(){}
		} //class RecvParamNewStartSugorokuR
		
		public partial class CJsonSendParamNewEndSugoroku
		{
			public System.String sugoroku_log;
			
			/* ゴールしたら1(引き直し回数0の場合のみ),ゴールしてなかったら0 */
			public System.Byte is_goal;
			
			/* メンバーid */
			public System.String member_id;
			
			/* 獲得ボーナス経験値 リスト */
			public JsonMemberGetExpData[] member_get_exp_data_list;
			
			/* 出現NPCidリスト */
			public System.UInt32[] appear_npc_id_list;
			
			/* 回数 */
			public System.Byte count;
			
			/* 残りスタミナ */
			public System.UInt32 remain_stamina;
			
			/* フィーバー回数 */
			public System.UInt32 fever_num;
			
			/* 累積フィーバー経験値 */
			public System.UInt32 total_fever_exp;
			
			/* 累積ブーストポイント経験値 */
			public System.UInt32 total_boost_exp;
			
			/* 最大コンボ回数 */
			public System.Byte max_combo_count;
			
			/* ゲットしたセルアイテムリスト */
			public JsonSugorokuCellItem[] get_item_cell;
			
			/// <summary>
			/// count and max_combo_count are Bytes capped at 255, while the stamina, fever and
			/// boost totals are UInt32. A caller that converts an int count of 300 with an
			/// unchecked cast would send 44, because 300 minus 256 is 44.
			/// </summary>
			public CJsonSendParamNewEndSugoroku(){}
		} //class CJsonSendParamNewEndSugoroku
		
		public partial class RecvParamNewEndSugorokuR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamNewEndSugorokuR(){}
		} //class RecvParamNewEndSugorokuR
		
		public partial class CJsonSendParamSugorokuLogMove
		{
			public System.Byte count							;	/* 何回目か */
			public JsonSugorokuLogMovePlayerData move_player_data	;	/* プレイヤー移動データ */
			/// <summary>
			/// count is a Byte here too, so the same 255 limit applies. move_player_data is a
			/// single object and move_npc_data an array.
			/// </summary>
			public JsonSugorokuLogMoveNpcData[] move_npc_data		;	/* npc移動リスト */
			
			public CJsonSendParamSugorokuLogMove(){}
		} //class CJsonSendParamSugorokuLogMove
		
		public partial class RecvParamSugorokuLogMoveR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamSugorokuLogMoveR(){}
		} //class RecvParamSugorokuLogMoveR
		
		public partial class RecvParamSugorokuCellNotify
		{
			/// <summary>
			/// sugoroku_cell_data_list holds JsonSugorokuCellData, the element type also used by
			/// the all-cell and minimap notifications.
			/// </summary>
			public JsonSugorokuCellData[] sugoroku_cell_data_list;
			
			public RecvParamSugorokuCellNotify(){}
		} //class RecvParamSugorokuCellNotify
		
		public partial class RecvParamSugorokuNpcNotify
		{
			public JsonSugorokuNpcData[] sugoroku_npc_data_list;
			
			/// <summary>
			/// sugoroku_npc_data_list is null until assigned.
			/// </summary>
			public RecvParamSugorokuNpcNotify(){}
		} //class RecvParamSugorokuNpcNotify
		
		public partial class RecvParamSugorokuResultNotify
		{
			/* 育成メンバー反映データ */
			public JsonNewMemberData nurture_member_data;
			
			/* クリアランク */
			public System.Int32 clear_rank;
			
			/* ボーナス経験値リスト */
			public JsonMemberGetExpData[] bonus_exp_data_list;
			
			/* 反映メンバーデータリスト */
			public JsonNewMemberData[] add_member_data;
			
			/* 反映建設物インベントリデータリスト */
			public JsonBuildingInventoryData[] add_building_inventory_data;
			
			/* 反映建設物履歴データリスト */
			public JsonBuildingHistoryData[] add_building_history_data;
			
			/* 使ったアイテムリスト */
			public JsonItemData[] use_item_data;
			
			/* 増減ドラフトポイント */
			public System.UInt32 add_dp;
			
			/* 増減ドラフトカードID */
			public System.UInt32 add_draft_card_id;
			
			/// <summary>
			/// clear_rank is a signed Int32, while add_dp and add_draft_card_id are unsigned and
			/// default to 0. The six arrays and nurture_member_data all start null.
			/// </summary>
			public RecvParamSugorokuResultNotify(){}
		} //class RecvParamSugorokuResultNotify
		
		public partial class RecvParamSugorokuAllCellNotify
		{
			/* ピッチャー側データ */
			public JsonSugorokuCellData[] pitcher_sugoroku_cell_data_list;
			
			/* バッター側データ */
			public JsonSugorokuCellData[] batter_sugoroku_cell_data_list;
			
			/// <summary>
			/// Holds two arrays of the same element type, one for the pitcher side and one for the
			/// batter side. Its layout is identical to RecvParamSugorokuMinimapDataNotify.
			/// </summary>
			public RecvParamSugorokuAllCellNotify(){}
		} //class RecvParamSugorokuAllCellNotify
		
		public partial class RecvParamSugorokuAddDraftCharaDataNotify
		{
			public JsonNewDraftCharaData draft_chara_data;
			
			public RecvParamSugorokuAddDraftCharaDataNotify(){}
		} //class RecvParamSugorokuAddDraftCharaDataNotify
		
		public partial class RecvParamSugorokuRoadDataNotify
		{
			public JsonSugorokuRoadData[] sugoroku_road_data;
			
			/// <summary>
			/// Same sugoroku_road_data array as RecvParamSugorokuRoadMinimapDataNotify.
			/// </summary>
			public RecvParamSugorokuRoadDataNotify(){}
		} //class RecvParamSugorokuRoadDataNotify
		
		public partial class RecvParamSugorokuMinimapDataNotify
		{
			/* ピッチャー側データ */
			public JsonSugorokuCellData[] pitcher_sugoroku_cell_data_list;
			
			/* バッター側データ */
			public JsonSugorokuCellData[] batter_sugoroku_cell_data_list;
			
			/// <summary>
			/// Same two-array layout as RecvParamSugorokuAllCellNotify. Only the type tells the
			/// minimap data apart.
			/// </summary>
			public RecvParamSugorokuMinimapDataNotify(){}
		} //class RecvParamSugorokuMinimapDataNotify
		
		public partial class RecvParamSugorokuRoadMinimapDataNotify
		{
			public JsonSugorokuRoadData[] sugoroku_road_data;
			
			/// <summary>
			/// The road-data counterpart of the minimap notification, with the same layout as
			/// RecvParamSugorokuRoadDataNotify.
			/// </summary>
			public RecvParamSugorokuRoadMinimapDataNotify(){}
		} //class RecvParamSugorokuRoadMinimapDataNotify
		
		public partial class RecvParamGetMatchResultNotify
		{
			/* 投手側試合結果データ */
			public JsonMatchResultData top_match_result_data;
			
			/* 打者側試合結果データ */
			public JsonMatchResultData bottom_match_result_data;
			
			/// <summary>
			/// Uses the same pair of JsonMatchResultData fields as RecvParamGetCsMatchResultNotify.
			/// </summary>
			public RecvParamGetMatchResultNotify(){}
		} //class RecvParamGetMatchResultNotify
		
		public partial class CJsonSendParamGetMatchResult
		{
			/* 放送時代ID */
			public System.UInt32 schedule_id;
			
			/// <summary>
			/// schedule_id is unsigned and starts at 0, the same layout as the scene-data match
			/// result requests.
			/// </summary>
			public CJsonSendParamGetMatchResult(){}
		} //class CJsonSendParamGetMatchResult
		
		public partial class RecvParamGetMatchResultR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetMatchResultR(){}
		} //class RecvParamGetMatchResultR
		
		public partial class CJsonSendParamPlayOwnMatch
		{
			/* シーズン終了日時指定フラグ */
			public System.Int32 delimiter_type;
			
			public CJsonSendParamPlayOwnMatch(){}
			/// <summary>
			/// Casts the SEASON_DELIMITER_TYPE value to Int32 unchecked, like the monthly
			/// evaluation confirm request.
			/// </summary>
			public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type){ delimiter_type = (System.Int32)_delimiter_type;}
			/// <summary>
			/// Returns the stored delimiter_type as the enum. A value with no named member comes
			/// back unnamed rather than raising an error.
			/// </summary>
			public SEASON_DELIMITER_TYPE getDelimiterType(){ return (SEASON_DELIMITER_TYPE)delimiter_type;}
		} //class CJsonSendParamPlayOwnMatch
		
		public partial class RecvParamPlayOwnMatchR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamPlayOwnMatchR(){}
		} //class RecvParamPlayOwnMatchR
		
		public partial class RecvParamIsValidPlayOwnMatchNotify
		{
			/* 1:OK, 0:NG */
			public System.Byte is_valid;
			
			/// <summary>
			/// is_valid is a Byte. Its comment documents 1 and 0, but any value up to 255 can be
			/// stored.
			/// </summary>
			public RecvParamIsValidPlayOwnMatchNotify(){}
		} //class RecvParamIsValidPlayOwnMatchNotify
		
		public partial class CJsonSendParamIsValidPlayOwnMatch
		{
			public System.Int32 delimiter_type;
			
			public CJsonSendParamIsValidPlayOwnMatch(){}
			/// <summary>
			/// Same unchecked enum-to-Int32 storage as CJsonSendParamPlayOwnMatch.
			/// </summary>
			public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type){ delimiter_type = (System.Int32)_delimiter_type;}
			/// <summary>
			/// Cast back to SEASON_DELIMITER_TYPE, so a set followed by a get returns the member
			/// that was passed in.
			/// </summary>
			public SEASON_DELIMITER_TYPE getDelimiterType(){ return (SEASON_DELIMITER_TYPE)delimiter_type;}
		} //class CJsonSendParamIsValidPlayOwnMatch
		
		public partial class RecvParamIsValidPlayOwnMatchR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamIsValidPlayOwnMatchR(){}
		} //class RecvParamIsValidPlayOwnMatchR
		
		public partial class RecvParamGetTeamMatchRecordNotify
		{
			/* チーム対戦成績データ */
			public JsonTeamMatchRecordData[] team_match_record_data;
			
			/// <summary>
			/// team_match_record_data is an array of JsonTeamMatchRecordData, null until assigned.
			/// </summary>
			public RecvParamGetTeamMatchRecordNotify(){}
		} //class RecvParamGetTeamMatchRecordNotify
		
		public partial class CJsonSendParamGetAfterMatchData
		{
			/// <summary>
			/// Empty request: no fields are declared.
			/// </summary>
			public CJsonSendParamGetAfterMatchData(){}
		} //class CJsonSendParamGetAfterMatchData
		
		public partial class RecvParamGetAfterMatchDataR
		{
			public System.Int32 result															;	/* 結果コード */
			
			public RecvParamGetAfterMatchDataR(){}
		} //class RecvParamGetAfterMatchDataR
		
		public partial class RecvParamGetDigestDataNotify
		{
			/// <summary>
			/// digest_data is an array of JsonDigestData that stays null until assigned.
			/// </summary>
			public JsonDigestData[] digest_data;
			
			public RecvParamGetDigestDataNotify(){}
		} //class RecvParamGetDigestDataNotify
		
		public partial class RecvParamGetPickupDataNotify
		{
			/// <summary>
			/// pickup_data holds JsonPickupData elements. Like every array field in this file, it
			/// is null after construction.
			/// </summary>
			public JsonPickupData[] pickup_data;
			
			public RecvParamGetPickupDataNotify(){}
		} //class RecvParamGetPickupDataNotify
	} //class CGameClientProtocol
} //namespace LordaNia
