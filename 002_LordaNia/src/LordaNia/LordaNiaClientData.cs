/*
 * Holds client-side records as public-field classes that carry only values, with no behaviour
 * beyond copying, text output and enum conversion. Every class has an empty constructor whose
 * defaults leave strings empty and arrays zero-length, an all-values constructor that stores any
 * array by reference, and a copy constructor that rebuilds nested arrays element by element
 * through the element type's own copy constructor. Records nest: rounds hold matches that hold
 * scores, bid and lottery lists sit under an idx, and draft result teams hold a team record plus
 * target entries. Several classes keep enum values in int fields behind set and get pairs that
 * only cast.
 */
using SydeRel;

namespace LordaNia{
	/// <summary>
	/// Top-level status record; its four int status fields are read and written through the typed
	/// set/get pairs below, and schedule_data is its only nested array.
	/// </summary>
	public sealed class ServerStatusData {
		public byte is_valid;
		public byte is_switch_group;
		public uint next_contact_unixtime;
		public int match_status;
		public int draft_status;
		public int season_status;
		public int delimiter_type;
		/// <summary>
		/// Starts as a zero-length array, not null, so the copy constructor can read Length on a
		/// default-constructed source; the all-values constructor replaces it with whatever the
		/// caller passes, null included.
		/// </summary>
		public ScheduleData[] schedule_data = new ScheduleData[0];

		public ServerStatusData() {
		}

		/// <summary>
		/// Stores every argument as given; schedule_data is kept by reference, so the caller and
		/// this record share one array and later writes to it by either side show in both.
		/// </summary>
		public ServerStatusData(
			byte is_valid,
			byte is_switch_group,
			uint next_contact_unixtime,
			int match_status,
			int draft_status,
			int season_status,
			int delimiter_type,
			ScheduleData[] schedule_data
		) {
			this.is_valid = is_valid;
			this.is_switch_group = is_switch_group;
			this.next_contact_unixtime = next_contact_unixtime;
			this.match_status = match_status;
			this.draft_status = draft_status;
			this.season_status = season_status;
			this.delimiter_type = delimiter_type;
			this.schedule_data = schedule_data;
		}

		/***** copy constructor *****/
		public ServerStatusData( ServerStatusData n ) {
			// Deep copy: scalar fields are copied by value, and schedule_data gets a new array
			// whose slots are filled by the ScheduleData copy constructor, so editing the copy's
			// entries leaves n untouched. Both n and n.schedule_data must be non-null, because
			// both are dereferenced here.
			is_valid = n.is_valid;
			is_switch_group = n.is_switch_group;
			next_contact_unixtime = n.next_contact_unixtime;
			match_status = n.match_status;
			draft_status = n.draft_status;
			season_status = n.season_status;
			delimiter_type = n.delimiter_type;

			// Sized from the source, so an empty source array yields an empty copy and the loop
			// below never runs.
			schedule_data = new ScheduleData[n.schedule_data.Length];
			for( int i=0; i<schedule_data.Length; ++i ) {
				schedule_data[i] = new ScheduleData( n.schedule_data[i] );
			}
		}

		public override string ToString() {
			// Returns the text CJSONDataManager.ToJson builds for this record, passed on through
			// Unescape and ToShiftJis; every class in this namespace overrides ToString in this
			// same way.
			return CJSONDataManager.ToJson<ServerStatusData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setMatchStatus( MATCH_STATUS _match_status ){
			// The enum is kept as its underlying int, so setMatchStatus followed by getMatchStatus
			// returns the same member; an int written straight into match_status that matches no
			// member still casts back without error, for example 99 comes back as
			// (MATCH_STATUS)99.
			match_status =  (int)_match_status;
		}

		public MATCH_STATUS getMatchStatus(){
			return (MATCH_STATUS)match_status;
		}

		public void setDraftStatus( DRAFT_PROGRESS_STATUS _draft_status ){
			// Same int round-trip as the match status pair; draft_status, season_status and
			// delimiter_type each have one such pair, and none of them checks its range.
			draft_status =  (int)_draft_status;
		}

		public DRAFT_PROGRESS_STATUS getDraftStatus(){
			return (DRAFT_PROGRESS_STATUS)draft_status;
		}

		public void setSeasonStatus( SEASON_STATUS _season_status ){
			season_status =  (int)_season_status;
		}

		public SEASON_STATUS getSeasonStatus(){
			return (SEASON_STATUS)season_status;
		}

		public void setDelimiterType( SEASON_DELIMITER_TYPE _delimiter_type ){
			delimiter_type =  (int)_delimiter_type;
		}

		public SEASON_DELIMITER_TYPE getDelimiterType(){
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}

	}


	/// <summary>
	/// Team entry; team_name and platform_id are its only reference fields and start as empty
	/// strings rather than null.
	/// </summary>
	public sealed class NewTeamData {
		public byte idx;
		public byte team_id;
		public uint team_color_id;
		public uint team_logo_id;
		public uint team_prefecture_id;
		public byte is_user;
		public uint user_id ;
		public int  league_type ;
		public uint team_power ;

		public string team_name = string.Empty;
		public string platform_id = string.Empty;

		public NewTeamData() {
		}

		public NewTeamData(
			byte idx,
			byte team_id,
			string team_name,
			uint team_color_id,
			uint team_logo_id,
			uint team_prefecture_id,
			byte is_user,
			uint user_id ,
			int	 league_type,
			string platform_id ,
			uint team_power
			) {
			// Parameter order differs from field order: team_name is the third parameter and
			// platform_id the tenth, so positional callers must follow the parameter list, not the
			// declarations above.
			this.idx = idx;
			this.team_id = team_id;
			this.team_name = team_name;
			this.team_color_id = team_color_id;
			this.team_logo_id = team_logo_id;
			this.team_prefecture_id = team_prefecture_id;
			this.is_user = is_user;
			this.user_id  = user_id ;

			this.league_type = league_type;
			this.platform_id = platform_id ;
			this.team_power = team_power ;
		}

		/***** copy constructor *****/
		public NewTeamData( NewTeamData n ) {
			// Field-by-field copy with no nested arrays; the two strings are shared with n, which
			// is harmless because strings are immutable, so the copy is fully independent of n.
			idx = n.idx;
			team_id = n.team_id;
			team_name = n.team_name;
			team_color_id = n.team_color_id;
			team_logo_id = n.team_logo_id;
			team_prefecture_id = n.team_prefecture_id;
			is_user = n.is_user;
			user_id = n.user_id ;
			league_type = n.league_type ;
			platform_id = n.platform_id ;
			team_power = n.team_power ;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewTeamData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setLeagueType( LEAGUE_TYPE _league_type ){
			// league_type is set only through this cast or by direct assignment; getLeagueType
			// casts back without checking that the value names a LEAGUE_TYPE member.
			league_type =  (int)_league_type;
		}

		public LEAGUE_TYPE getLeagueType(){
			return (LEAGUE_TYPE)league_type;
		}

	}


	/// <summary>
	/// Standings row holding only value fields, so its copy is a plain field copy. The byte fields
	/// are limited to 0..255, while games_bihind and win_rate are signed shorts covering
	/// -32768..32767.
	/// </summary>
	public sealed class NewTeamResultData {
		public byte idx;
		public byte team_id;
		public byte rank;
		public byte win_num;
		public byte lose_num;
		public byte draw_num;
		public short games_bihind;
		public short win_rate;


		public NewTeamResultData() {
		}

		public NewTeamResultData(
			byte idx,
			byte team_id,
			byte rank,
			byte win_num,
			byte lose_num,
			byte draw_num,
			short games_bihind,
			short win_rate
			) {
			this.idx = idx;
			this.team_id = team_id;
			this.rank = rank;
			this.win_num = win_num;
			this.lose_num = lose_num;
			this.draw_num = draw_num;
			this.games_bihind = games_bihind;
			this.win_rate = win_rate;
		}

		/***** copy constructor *****/
		public NewTeamResultData( NewTeamResultData n ) {
			idx = n.idx;
			team_id = n.team_id;
			rank = n.rank;
			win_num = n.win_num;
			lose_num = n.lose_num;
			draw_num = n.draw_num;
			games_bihind = n.games_bihind;
			win_rate = n.win_rate;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewTeamResultData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// season_status and draft_progress_status are raw bytes with no typed accessors, unlike the
	/// int-backed fields of ServerStatusData; copying those ints into these bytes needs an explicit
	/// cast, and under the default unchecked conversion a value above 255 loses its high bits.
	/// </summary>
	public sealed class NewWorldData {
		public uint year;
		public ushort match_num;
		public uint draft_num;
		public uint matching_serial_num;
		public byte season_status;
		public byte draft_progress_status;


		public NewWorldData() {
		}

		public NewWorldData(
			uint year,
			ushort match_num,
			uint draft_num,
			uint matching_serial_num,
			byte season_status,
			byte draft_progress_status
			) {
			this.year = year;
			this.match_num = match_num;
			this.draft_num = draft_num;
			this.matching_serial_num = matching_serial_num;
			this.season_status = season_status;
			this.draft_progress_status = draft_progress_status;
		}

		/***** copy constructor *****/
		public NewWorldData( NewWorldData n ) {
			year = n.year;
			match_num = n.match_num;
			draft_num = n.draft_num;
			matching_serial_num = n.matching_serial_num;
			season_status = n.season_status;
			draft_progress_status = n.draft_progress_status;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewWorldData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Flat user profile with eighteen value fields and two strings and no nested arrays, so the
	/// copy constructor yields a fully independent copy.
	/// </summary>
	public sealed class PlayerData {
		public uint user_id;
		public byte team_id;
		public uint team_home_id ;
		public uint team_home_id_2 ;
		public uint team_color_id;
		public uint team_logo_id;
		public uint level;
		public uint money;
		public uint year;
		public uint stamina;
		public uint stamina_max;
		public uint stamina_last_recover_time;
		public uint active_time_ut;
		public uint draft_point;
		public uint stadium_level;
		public uint stadium_exp;
		/// <summary>
		/// tutorial_id is the only signed field in this record, so it alone can hold negative
		/// values.
		/// </summary>
		public int  tutorial_id;
		public byte idx;

		public string user_name = string.Empty;
		public string team_name = string.Empty;


		public PlayerData() {
		}

		public PlayerData(
			uint user_id,
			string user_name,
			string team_name,
			byte team_id,
			uint team_home_id ,
			uint team_home_id_2 ,
			uint team_color_id,
			uint team_logo_id,
			uint level,
			uint money,
			uint year,
			uint stamina,
			uint stamina_max,
			uint stamina_last_recover_time,
			uint active_time_ut,
			uint draft_point,
			uint stadium_level,
			uint stadium_exp,
			int tutorial_id,
			byte idx
			) {
			// user_name and team_name are the second and third parameters but are declared after
			// idx, so positional calls must follow this parameter order.
			this.user_id = user_id;
			this.user_name = user_name;
			this.team_name = team_name;
			this.team_id = team_id;
			this.team_home_id = team_home_id ;
			this.team_home_id_2 = team_home_id_2 ;
			this.team_color_id = team_color_id;
			this.team_logo_id = team_logo_id;
			this.level = level;
			this.money = money;
			this.year = year;
			this.stamina = stamina;
			this.stamina_max = stamina_max;
			this.stamina_last_recover_time = stamina_last_recover_time;
			this.active_time_ut = active_time_ut;
			this.draft_point = draft_point;
			this.stadium_level = stadium_level;
			this.stadium_exp = stadium_exp;
			this.tutorial_id = tutorial_id;
			this.idx = idx;
		}

		/***** copy constructor *****/
		public PlayerData( PlayerData n ) {
			user_id = n.user_id;
			user_name = n.user_name;
			team_name = n.team_name;
			team_id = n.team_id;
			team_home_id = n.team_home_id ;
			team_home_id_2 = n.team_home_id_2 ;
			team_color_id = n.team_color_id;
			team_logo_id = n.team_logo_id;
			level = n.level;
			money = n.money;
			year = n.year;
			stamina = n.stamina;
			stamina_max = n.stamina_max;
			stamina_last_recover_time = n.stamina_last_recover_time;
			active_time_ut = n.active_time_ut;
			draft_point = n.draft_point;
			stadium_level = n.stadium_level;
			stadium_exp = n.stadium_exp;
			tutorial_id = n.tutorial_id;
			idx = n.idx;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<PlayerData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Ranking entry whose team_rank is int-backed with TEAM_RANK accessors; point is unsigned and
	/// cannot go below zero.
	/// </summary>
	public sealed class TeamPowerData {
		public byte idx;
		public int team_rank;
		public uint point;

		public TeamPowerData() {
		}

		public TeamPowerData(
			byte idx,
			int team_rank,
			uint point
			) {
			this.idx = idx;
			this.team_rank = team_rank;
			this.point = point;
		}

		/***** copy constructor *****/
		public TeamPowerData( TeamPowerData n ) {
			idx = n.idx;
			team_rank = n.team_rank;
			point = n.point;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<TeamPowerData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setTeamRank( TEAM_RANK _team_rank ){
			// Same int-backed cast pair as in the other classes; getTeamRank does not validate
			// team_rank.
			team_rank =  (int)_team_rank;
		}

		public TEAM_RANK getTeamRank(){
			return (TEAM_RANK)team_rank;
		}
	}


	/// <summary>
	/// Four unsigned values only, so its copy is a plain field copy and none of the values can be
	/// negative.
	/// </summary>
	public sealed class SeasonRecordData {
		public uint year;
		public uint pennant_rank;
		public uint cs_rank;
		public uint js_rank;

		public SeasonRecordData() {
		}

		public SeasonRecordData(
			uint year,
			uint pennant_rank,
			uint cs_rank,
			uint js_rank
			) {
			this.year = year;
			this.pennant_rank = pennant_rank;
			this.cs_rank = cs_rank;
			this.js_rank = js_rank;
		}

		/***** copy constructor *****/
		public SeasonRecordData( SeasonRecordData n ) {
			year = n.year;
			pennant_rank = n.pennant_rank;
			cs_rank = n.cs_rank;
			js_rank = n.js_rank;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<SeasonRecordData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// One score line keyed by schedule_id; its scores are signed shorts, while
	/// OpponentResultRoundData uses ushort for similarly named scores, so moving a value between
	/// them needs an explicit cast that wraps negatives, for example -1 becomes 65535 under
	/// unchecked conversion.
	/// </summary>
	public sealed class NewScoreData {
		public uint schedule_id;
		public short top_score;
		public short bottom_score;


		public NewScoreData() {
		}

		public NewScoreData(
			uint schedule_id,
			short top_score,
			short bottom_score
			) {
			this.schedule_id = schedule_id;
			this.top_score = top_score;
			this.bottom_score = bottom_score;
		}

		/***** copy constructor *****/
		public NewScoreData( NewScoreData n ) {
			schedule_id = n.schedule_id;
			top_score = n.top_score;
			bottom_score = n.bottom_score;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewScoreData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Middle level of the round, match and score nesting; top_idx and bottom_idx are plain bytes
	/// with no link to any list enforced here, and score_data is the only array.
	/// </summary>
	public sealed class NewMatchData {
		public byte top_idx;
		public byte bottom_idx;
		public byte series_num;
		public NewScoreData[] score_data = new NewScoreData[0];


		public NewMatchData() {
		}

		public NewMatchData(
			byte top_idx,
			byte bottom_idx,
			byte series_num,
			NewScoreData[] score_data
			) {
			// score_data is stored by reference; passing null leaves score_data null, and the copy
			// constructor called on such an instance throws when it reads Length.
			this.top_idx = top_idx;
			this.bottom_idx = bottom_idx;
			this.series_num = series_num;
			this.score_data = score_data;
		}

		/***** copy constructor *****/
		public NewMatchData( NewMatchData n ) {
			top_idx = n.top_idx;
			bottom_idx = n.bottom_idx;
			series_num = n.series_num;
			// Builds a fresh array and clones each NewScoreData through its own copy constructor,
			// so a copied match shares no score objects with n.
			score_data = new NewScoreData[n.score_data.Length];
			for( int i=0; i<score_data.Length; ++i ) {
				score_data[i] = new NewScoreData( n.score_data[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewMatchData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Outer level of the nesting; match_num is kept apart from match_data.Length, and no
	/// constructor here keeps the two equal.
	/// </summary>
	public sealed class NewRoundData {
		public byte is_interleague;
		public byte match_num;
		public uint match_time;
		public NewMatchData[] match_data = new NewMatchData[0];


		public NewRoundData() {
		}

		public NewRoundData(
			byte is_interleague,
			byte match_num,
			uint match_time,
			NewMatchData[] match_data
			) {
			this.is_interleague = is_interleague;
			this.match_num = match_num;
			this.match_time = match_time;
			this.match_data = match_data;
		}

		/***** copy constructor *****/
		public NewRoundData( NewRoundData n ) {
			is_interleague = n.is_interleague;
			match_num = n.match_num;
			match_time = n.match_time;
			// Each element goes through NewMatchData's copy constructor, which in turn clones its
			// scores, so one call copies the whole round tree; a null element at any level throws
			// NullReferenceException, because the nested constructor reads its fields.
			match_data = new NewMatchData[n.match_data.Length];
			for( int i=0; i<match_data.Length; ++i ) {
				match_data[i] = new NewMatchData( n.match_data[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewRoundData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// draft_point is a ushort here (0..65535), narrower than the uint draft_point in PlayerData,
	/// so assigning from PlayerData needs an explicit cast.
	/// </summary>
	public sealed class NewDraftPointData {
		public uint schedule_id;
		public ushort draft_point;

		public NewDraftPointData() {
		}

		public NewDraftPointData(
			uint schedule_id,
			ushort draft_point
			) {
			this.schedule_id = schedule_id;
			this.draft_point = draft_point;
		}

		/***** copy constructor *****/
		public NewDraftPointData( NewDraftPointData n ) {
			schedule_id = n.schedule_id;
			draft_point = n.draft_point;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewDraftPointData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// time is held as a string, not a numeric timestamp, and nothing here parses it;
	/// season_delimiter_type is a raw byte, while other classes keep delimiter types as int with
	/// SEASON_DELIMITER_TYPE accessors.
	/// </summary>
	public sealed class SeasonDelimiterData {
		public byte season_delimiter_type;
		public string time = string.Empty;

		public SeasonDelimiterData() {
		}

		public SeasonDelimiterData(
			byte season_delimiter_type,
			string time
			) {
			this.season_delimiter_type = season_delimiter_type;
			this.time = time;
		}

		/***** copy constructor *****/
		public SeasonDelimiterData( SeasonDelimiterData n ) {
			season_delimiter_type = n.season_delimiter_type;
			time = n.time;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<SeasonDelimiterData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Result row whose match_result is int-backed with MATCH_RESULT accessors; every other field
	/// is a plain value, so its copy is a plain field copy.
	/// </summary>
	public sealed class OpponentResultRoundData {
		public byte round_num;
		public byte match_num;
		public uint schedule_id;
		public byte idx;
		public ushort top_score;
		public ushort bottom_score;
		public int match_result;

		public OpponentResultRoundData() {
		}

		public OpponentResultRoundData(
			byte round_num,
			byte match_num,
			uint schedule_id,
			byte idx,
			ushort top_score,
			ushort bottom_score,
			int match_result
			) {
			this.round_num = round_num;
			this.match_num = match_num;
			this.schedule_id = schedule_id;
			this.idx = idx;
			this.top_score = top_score;
			this.bottom_score = bottom_score;
			this.match_result = match_result;
		}

		/***** copy constructor *****/
		public OpponentResultRoundData( OpponentResultRoundData n ) {
			round_num = n.round_num;
			match_num = n.match_num;
			schedule_id = n.schedule_id;
			idx = n.idx;
			top_score = n.top_score;
			bottom_score = n.bottom_score;
			match_result = n.match_result;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<OpponentResultRoundData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setMatchResult( MATCH_RESULT _match_result ){
			// getMatchResult casts without a range check, so a stored value outside the enum comes
			// back as an unnamed MATCH_RESULT value.
			match_result =  (int)_match_result;
		}

		public MATCH_RESULT getMatchResult(){
			return (MATCH_RESULT)match_result;
		}

	}


	/// <summary>
	/// round_num is stored independently of opponent_result_round_data.Length, and each entry
	/// carries its own round_num as well; none of the constructors reconciles them.
	/// </summary>
	public sealed class OpponentResultData {
		public int delimiter_type;
		public byte round_num;
		public OpponentResultRoundData[] opponent_result_round_data = new OpponentResultRoundData[0];


		public OpponentResultData() {
		}

		public OpponentResultData(
			int delimiter_type,
			byte round_num,
			OpponentResultRoundData[] opponent_result_round_data
			) {
			this.delimiter_type = delimiter_type;
			this.round_num = round_num;
			this.opponent_result_round_data = opponent_result_round_data;
		}

		/***** copy constructor *****/
		public OpponentResultData( OpponentResultData n ) {
			delimiter_type = n.delimiter_type;
			round_num = n.round_num;
			// Per-element clone through OpponentResultRoundData's copy constructor, so the copy
			// shares no round entries with n.
			opponent_result_round_data = new OpponentResultRoundData[n.opponent_result_round_data.Length];
			for( int i=0; i<opponent_result_round_data.Length; ++i ) {
				opponent_result_round_data[i] = new OpponentResultRoundData( n.opponent_result_round_data[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<OpponentResultData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setDelimiterType( SEASON_DELIMITER_TYPE _delimiter_type ){
			delimiter_type =  (int)_delimiter_type;
		}

		public SEASON_DELIMITER_TYPE getDelimiterType(){
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}

	}


	/// <summary>
	/// item_type is int-backed with MONTHLY_ADD_ITEM_TYPE accessors; item_id and item_num are
	/// unsigned, so item_num cannot go below zero.
	/// </summary>
	public sealed class MonthlyAddItemData {
		public int item_type;
		public uint item_id;
		public uint item_num;


		public MonthlyAddItemData() {
		}

		public MonthlyAddItemData(
			int item_type,
			uint item_id,
			uint item_num
			) {
			this.item_type = item_type;
			this.item_id = item_id;
			this.item_num = item_num;
		}

		/***** copy constructor *****/
		public MonthlyAddItemData( MonthlyAddItemData n ) {
			item_type = n.item_type;
			item_id = n.item_id;
			item_num = n.item_num;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<MonthlyAddItemData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setItemType( MONTHLY_ADD_ITEM_TYPE _item_type ){
			item_type =  (int)_item_type;
		}

		public MONTHLY_ADD_ITEM_TYPE getItemType(){
			return (MONTHLY_ADD_ITEM_TYPE)item_type;
		}

	}


	/// <summary>
	/// Per-card values stored as ushort, each limited to 0..65535; nothing here scales or validates
	/// them.
	/// </summary>
	public sealed class MonthlyEvaluationData {
		public uint card_id;
		public ushort member_match_batter_batting_rate;
		public ushort member_match_batter_hr_num;
		public ushort member_match_pitcher_defense_rate;
		public ushort member_match_pitcher_win_num;
		public ushort member_match_pitcher_hold_num;
		public ushort member_match_pitcher_save_num;


		public MonthlyEvaluationData() {
		}

		public MonthlyEvaluationData(
			uint card_id,
			ushort member_match_batter_batting_rate,
			ushort member_match_batter_hr_num,
			ushort member_match_pitcher_defense_rate,
			ushort member_match_pitcher_win_num,
			ushort member_match_pitcher_hold_num,
			ushort member_match_pitcher_save_num
			) {
			this.card_id = card_id;
			this.member_match_batter_batting_rate = member_match_batter_batting_rate;
			this.member_match_batter_hr_num = member_match_batter_hr_num;
			this.member_match_pitcher_defense_rate = member_match_pitcher_defense_rate;
			this.member_match_pitcher_win_num = member_match_pitcher_win_num;
			this.member_match_pitcher_hold_num = member_match_pitcher_hold_num;
			this.member_match_pitcher_save_num = member_match_pitcher_save_num;
		}

		/***** copy constructor *****/
		public MonthlyEvaluationData( MonthlyEvaluationData n ) {
			card_id = n.card_id;
			member_match_batter_batting_rate = n.member_match_batter_batting_rate;
			member_match_batter_hr_num = n.member_match_batter_hr_num;
			member_match_pitcher_defense_rate = n.member_match_pitcher_defense_rate;
			member_match_pitcher_win_num = n.member_match_pitcher_win_num;
			member_match_pitcher_hold_num = n.member_match_pitcher_hold_num;
			member_match_pitcher_save_num = n.member_match_pitcher_save_num;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<MonthlyEvaluationData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// burst_event_unique_id is the only 64-bit field in these classes; both strings start empty,
	/// so a default-constructed event never holds null text.
	/// </summary>
	public sealed class BurstEventData {
		public ulong burst_event_unique_id;
		public uint user_id;
		public int delimiter_type;
		public uint event_id;
		public uint card_id;
		public byte is_new;
		public byte is_disp;
		public string other_user_name = string.Empty;
		public string disp_time = string.Empty;

		public BurstEventData() {
		}

		public BurstEventData(
			ulong burst_event_unique_id,
			uint user_id,
			int delimiter_type,
			uint event_id,
			uint card_id,
			string other_user_name,
			byte is_new,
			byte is_disp,
			string disp_time
			) {
			// The parameter order puts other_user_name before is_new and is_disp, which differs
			// from the field declaration order; delimiter_type uses the same int-backed
			// SEASON_DELIMITER_TYPE pair as ServerStatusData.
			this.burst_event_unique_id = burst_event_unique_id;
			this.user_id = user_id;
			this.delimiter_type = delimiter_type;
			this.event_id = event_id;
			this.card_id = card_id;
			this.other_user_name = other_user_name;
			this.is_new = is_new;
			this.is_disp = is_disp;
			this.disp_time = disp_time;
		}

		/***** copy constructor *****/
		public BurstEventData( BurstEventData n ) {
			burst_event_unique_id = n.burst_event_unique_id;
			user_id = n.user_id;
			delimiter_type = n.delimiter_type;
			event_id = n.event_id;
			card_id = n.card_id;
			other_user_name = n.other_user_name;
			is_new = n.is_new;
			is_disp = n.is_disp;
			disp_time = n.disp_time;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<BurstEventData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setDelimiterType( SEASON_DELIMITER_TYPE _delimiter_type ){
			delimiter_type =  (int)_delimiter_type;
		}

		public SEASON_DELIMITER_TYPE getDelimiterType(){
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}

	}


	/// <summary>
	/// progress_status is a raw byte, unlike ServerStatusData.draft_status, which is int-backed
	/// with a DRAFT_PROGRESS_STATUS pair, so comparing the two needs a cast.
	/// </summary>
	public sealed class NewDraftTimeData {
		public byte progress_status;
		public string time = string.Empty;

		public NewDraftTimeData() {
		}

		public NewDraftTimeData(
			byte progress_status,
			string time
			) {
			this.progress_status = progress_status;
			this.time = time;
		}

		/***** copy constructor *****/
		public NewDraftTimeData( NewDraftTimeData n ) {
			progress_status = n.progress_status;
			time = n.time;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewDraftTimeData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// get_user_idx is the only byte array in these classes and defaults to zero length.
	/// </summary>
	public sealed class NewDraftCharaData {
		public byte idx;
		public uint card_id;
		public byte contract_period;
		public uint bet_min;
		public uint discover_bonus_rate;
		public byte is_new;
		public byte[] get_user_idx = new byte[0];
		public string start_time = string.Empty;
		public string end_time = string.Empty;


		public NewDraftCharaData() {
		}

		public NewDraftCharaData(
			byte idx,
			uint card_id,
			byte contract_period,
			byte[] get_user_idx,
			uint bet_min,
			string start_time,
			string end_time,
			uint discover_bonus_rate,
			byte is_new
			) {
			// get_user_idx is the fourth parameter and is kept by reference, so the caller's array
			// stays shared until the copy constructor is used.
			this.idx = idx;
			this.card_id = card_id;
			this.contract_period = contract_period;
			this.get_user_idx = get_user_idx;
			this.bet_min = bet_min;
			this.start_time = start_time;
			this.end_time = end_time;
			this.discover_bonus_rate = discover_bonus_rate;
			this.is_new = is_new;
		}

		/***** copy constructor *****/
		public NewDraftCharaData( NewDraftCharaData n ) {
			idx = n.idx;
			card_id = n.card_id;
			contract_period = n.contract_period;
			// Copies the byte values one by one so the copy owns its array, and writes to it never
			// reach n.
			get_user_idx = new byte[n.get_user_idx.Length];
			for( int i=0; i<get_user_idx.Length; ++i ) {
				get_user_idx[i] = n.get_user_idx[i];
			}
			bet_min = n.bet_min;
			start_time = n.start_time;
			end_time = n.end_time;
			discover_bonus_rate = n.discover_bonus_rate;
			is_new = n.is_new;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewDraftCharaData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// One bid row: user_idx and draft_rank are bytes (0..255) and point is a uint;
	/// NewDraftCharaBetData holds these rows in an array.
	/// </summary>
	public sealed class NewTeamBetData {
		public byte user_idx;
		public uint point;
		public byte draft_rank;

		public NewTeamBetData() {
		}

		public NewTeamBetData(
			byte user_idx,
			uint point,
			byte draft_rank
			) {
			this.user_idx = user_idx;
			this.point = point;
			this.draft_rank = draft_rank;
		}

		/***** copy constructor *****/
		public NewTeamBetData( NewTeamBetData n ) {
			user_idx = n.user_idx;
			point = n.point;
			draft_rank = n.draft_rank;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewTeamBetData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Groups bid rows under one idx; the copy constructor clones each NewTeamBetData, so bids in
	/// the copy can be edited independently of the source.
	/// </summary>
	public sealed class NewDraftCharaBetData {
		public byte idx;
		public NewTeamBetData[] team_bet_data = new NewTeamBetData[0];


		public NewDraftCharaBetData() {
		}

		public NewDraftCharaBetData(
			byte idx,
			NewTeamBetData[] team_bet_data
			) {
			this.idx = idx;
			this.team_bet_data = team_bet_data;
		}

		/***** copy constructor *****/
		public NewDraftCharaBetData( NewDraftCharaBetData n ) {
			idx = n.idx;
			team_bet_data = new NewTeamBetData[n.team_bet_data.Length];
			for( int i=0; i<team_bet_data.Length; ++i ) {
				team_bet_data[i] = new NewTeamBetData( n.team_bet_data[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<NewDraftCharaBetData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// percent is a byte, so it can hold 0..255; nothing here limits it to 100 or checks that the
	/// entries of a DraftCharaLotteryData add up to any total.
	/// </summary>
	public sealed class LotteryData {
		public byte user_idx;
		public byte percent;

		public LotteryData() {
		}

		public LotteryData(
			byte user_idx,
			byte percent
			) {
			this.user_idx = user_idx;
			this.percent = percent;
		}

		/***** copy constructor *****/
		public LotteryData( LotteryData n ) {
			user_idx = n.user_idx;
			percent = n.percent;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<LotteryData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// Same shape as NewDraftCharaBetData but holding LotteryData entries, deep-copied the same way
	/// element by element.
	/// </summary>
	public sealed class DraftCharaLotteryData {
		public byte idx;
		public LotteryData[] lottery_data = new LotteryData[0];


		public DraftCharaLotteryData() {
		}

		public DraftCharaLotteryData(
			byte idx,
			LotteryData[] lottery_data
			) {
			this.idx = idx;
			this.lottery_data = lottery_data;
		}

		/***** copy constructor *****/
		public DraftCharaLotteryData( DraftCharaLotteryData n ) {
			idx = n.idx;
			lottery_data = new LotteryData[n.lottery_data.Length];
			for( int i=0; i<lottery_data.Length; ++i ) {
				lottery_data[i] = new LotteryData( n.lottery_data[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<DraftCharaLotteryData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// target_rank is a uint, while percent is a byte with the same 0..255 range as
	/// LotteryData.percent.
	/// </summary>
	public sealed class DraftTargetCharaData {
		public uint card_id;
		public uint target_rank;
		public byte percent;

		public DraftTargetCharaData() {
		}

		public DraftTargetCharaData(
			uint card_id,
			uint target_rank,
			byte percent
			) {
			this.card_id = card_id;
			this.target_rank = target_rank;
			this.percent = percent;
		}

		/***** copy constructor *****/
		public DraftTargetCharaData( DraftTargetCharaData n ) {
			card_id = n.card_id;
			target_rank = n.target_rank;
			percent = n.percent;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<DraftTargetCharaData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	public sealed class DraftResultTeamData {
		public byte rank;
		/// <summary>
		/// Defaults to a new empty NewTeamData, so team_data is non-null on a default-constructed
		/// instance.
		/// </summary>
		public NewTeamData team_data = new NewTeamData();
		public DraftTargetCharaData[] chara_list = new DraftTargetCharaData[0];


		public DraftResultTeamData() {
		}

		public DraftResultTeamData(
			NewTeamData team_data,
			byte rank,
			DraftTargetCharaData[] chara_list
			) {
			// Takes team_data first and rank second, the reverse of the field declaration order;
			// both team_data and chara_list are stored by reference.
			this.team_data = team_data;
			this.rank = rank;
			this.chara_list = chara_list;
		}

		/***** copy constructor *****/
		public DraftResultTeamData( DraftResultTeamData n ) {
			// Mixed-depth copy: chara_list gets new elements, but team_data is the same
			// NewTeamData object as in n, so changing a field of the copy's team_data also changes
			// n's.
			team_data = n.team_data;
			rank = n.rank;
			chara_list = new DraftTargetCharaData[n.chara_list.Length];
			for( int i=0; i<chara_list.Length; ++i ) {
				chara_list[i] = new DraftTargetCharaData( n.chara_list[i] );
			}
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<DraftResultTeamData>( this, 4 ).Unescape().ToShiftJis();
		}

	}


	/// <summary>
	/// type is int-backed, with DRAFT_SELECT_CORRECTION_TYPE accessors named setType and getType;
	/// value and ratio are unsigned, and nothing here combines them.
	/// </summary>
	public sealed class DraftCorrectionData {
		public int type;
		public uint value;
		public uint ratio;

		public DraftCorrectionData() {
		}

		public DraftCorrectionData(
			int type,
			uint value,
			uint ratio
			) {
			this.type = type;
			this.value = value;
			this.ratio = ratio;
		}

		/***** copy constructor *****/
		public DraftCorrectionData( DraftCorrectionData n ) {
			type = n.type;
			value = n.value;
			ratio = n.ratio;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<DraftCorrectionData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setType( DRAFT_SELECT_CORRECTION_TYPE _type ){
			type =  (int)_type;
		}

		public DRAFT_SELECT_CORRECTION_TYPE getType(){
			return (DRAFT_SELECT_CORRECTION_TYPE)type;
		}

	}


	/// <summary>
	/// Holds a ulong id and two display strings; draft_update_type is int-backed with
	/// DRAFT_UPDATE_TYPE accessors, and the copy is a plain field copy because the record holds no
	/// arrays.
	/// </summary>
	public sealed class DraftUpdateData {
		public ulong id;
		public byte is_new ;
		public int  draft_update_type ;
		public string disp_str = string.Empty;
		public string time_str = string.Empty;

		public DraftUpdateData() {
		}

		public DraftUpdateData(
			ulong id,
			byte is_new ,
			int  draft_update_type ,
			string disp_str,
			string time_str
			) {
			this.id = id;
			this.is_new  = is_new ;
			this.draft_update_type  = draft_update_type ;
			this.disp_str = disp_str;
			this.time_str = time_str;
		}

		/***** copy constructor *****/
		public DraftUpdateData( DraftUpdateData n ) {
			id = n.id;
			is_new  = n.is_new ;
			draft_update_type  = n.draft_update_type ;
			disp_str = n.disp_str;
			time_str = n.time_str;
		}

		public override string ToString() {
			return CJSONDataManager.ToJson<DraftUpdateData>( this, 4 ).Unescape().ToShiftJis();
		}

		public void setDraftUpdateType( DRAFT_UPDATE_TYPE _draft_update_type ){
			draft_update_type =  (int)_draft_update_type;
		}

		public DRAFT_UPDATE_TYPE getDraftUpdateType(){
			return (DRAFT_UPDATE_TYPE)draft_update_type;
		}
	}
}
