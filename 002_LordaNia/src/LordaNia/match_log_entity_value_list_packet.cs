/*
 * Plain record classes for a match log. MatchResultData gathers one MatchRecordData, one
 * MatchDpData and arrays of score, homer, per-member daseki, pitcher and batter entries;
 * TeamMatchRecordData, OneDigestData, PitcherRecordData and InningScoreData stand apart from it.
 * Every class has an empty constructor that leaves array fields as zero-length arrays, a
 * field-wise constructor that stores its arguments as given, a copy constructor and a ToString
 * through CJSONDataManager.ToJson. Copy constructors allocate fresh arrays and clone class-typed
 * elements through their own copy constructors, which carries the copy down to MatchDasekiData.
 */
using SydeRel;

namespace LordaNia {
	public sealed class MatchRecordData {
		public ushort score;
		public ushort hit_num;
		public ushort error_num;
		/// <summary>
		/// Starts as an empty array rather than null, so the copy constructor's Length read works
		/// on an instance built with the empty constructor.
		/// </summary>
		public uint[] mvp_card_id = new uint[0];
		
		public MatchRecordData() {}
		
		/// <summary>
		/// mvp_card_id is kept by reference, so later edits to the caller's array show up here.
		/// Passing null makes a later copy of this object throw NullReferenceException on the
		/// Length read.
		/// </summary>
		public MatchRecordData(
			ushort score,
			ushort hit_num,
			ushort error_num,
			uint[] mvp_card_id
		) {
			this.score = score;
			this.hit_num = hit_num;
			this.error_num = error_num;
			this.mvp_card_id = mvp_card_id;
		}
		
		public MatchRecordData(
			MatchRecordData n
		) {
			this.score = n.score;
			this.hit_num = n.hit_num;
			this.error_num = n.error_num;
			// Builds a new array and copies it element by element, so editing the copy's
			// mvp_card_id leaves n unchanged. For example, n holding {5, 9} gives a separate
			// two-slot array {5, 9}.
			this.mvp_card_id = new uint[n.mvp_card_id.Length];
			for(var a = 0; a < this.mvp_card_id.Length; ++a) {
				this.mvp_card_id[a] = n.mvp_card_id[a];
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Holds dp and dp_town_status with eight arrays of differing element types (byte, ushort,
	/// uint). Each array has its own allocation and loop in the copy constructor, so a change to
	/// one array's type must be matched there.
	/// </summary>
	public sealed class MatchDpData {
		public uint dp;
		public int dp_town_status;
		public byte[] win = new byte[0];
		public byte[] lose = new byte[0];
		public byte[] draw = new byte[0];
		public ushort[] straight_win = new ushort[0];
		public byte[] shutout = new byte[0];
		public uint[] hammering = new uint[0];
		public uint[] cycle_hit = new uint[0];
		public byte[] perfect_game = new byte[0];
		
		public MatchDpData() {}
		
		/// <summary>
		/// Parameters follow field order. All eight arrays are stored by reference, not copied, so
		/// the caller and this instance share them.
		/// </summary>
		public MatchDpData(
			uint dp,
			int dp_town_status,
			byte[] win,
			byte[] lose,
			byte[] draw,
			ushort[] straight_win,
			byte[] shutout,
			uint[] hammering,
			uint[] cycle_hit,
			byte[] perfect_game
		) {
			this.dp = dp;
			this.dp_town_status = dp_town_status;
			this.win = win;
			this.lose = lose;
			this.draw = draw;
			this.straight_win = straight_win;
			this.shutout = shutout;
			this.hammering = hammering;
			this.cycle_hit = cycle_hit;
			this.perfect_game = perfect_game;
		}
		
		/// <summary>
		/// Each array is rebuilt at the source's length and filled slot by slot. If any array in n
		/// is null, the Length read on it throws NullReferenceException and no copy is returned.
		/// </summary>
		public MatchDpData(
			MatchDpData n
		) {
			this.dp = n.dp;
			this.dp_town_status = n.dp_town_status;
			this.win = new byte[n.win.Length];
			for(var a = 0; a < this.win.Length; ++a) {
				this.win[a] = n.win[a];
			}
			this.lose = new byte[n.lose.Length];
			for(var a = 0; a < this.lose.Length; ++a) {
				this.lose[a] = n.lose[a];
			}
			this.draw = new byte[n.draw.Length];
			for(var a = 0; a < this.draw.Length; ++a) {
				this.draw[a] = n.draw[a];
			}
			this.straight_win = new ushort[n.straight_win.Length];
			for(var a = 0; a < this.straight_win.Length; ++a) {
				this.straight_win[a] = n.straight_win[a];
			}
			this.shutout = new byte[n.shutout.Length];
			for(var a = 0; a < this.shutout.Length; ++a) {
				this.shutout[a] = n.shutout[a];
			}
			this.hammering = new uint[n.hammering.Length];
			for(var a = 0; a < this.hammering.Length; ++a) {
				this.hammering[a] = n.hammering[a];
			}
			this.cycle_hit = new uint[n.cycle_hit.Length];
			for(var a = 0; a < this.cycle_hit.Length; ++a) {
				this.cycle_hit[a] = n.cycle_hit[a];
			}
			this.perfect_game = new byte[n.perfect_game.Length];
			for(var a = 0; a < this.perfect_game.Length; ++a) {
				this.perfect_game[a] = n.perfect_game[a];
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Two ushort fields, each limited to 0 through 65535.
	/// </summary>
	public sealed class MatchScoreData {
		public ushort inning;
		public ushort score;
		
		public MatchScoreData() {}
		
		public MatchScoreData(
			ushort inning,
			ushort score
		) {
			this.inning = inning;
			this.score = score;
		}
		
		/// <summary>
		/// Both fields are value types, so plain assignment already gives an independent copy.
		/// </summary>
		public MatchScoreData(
			MatchScoreData n
		) {
			this.inning = n.inning;
			this.score = n.score;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	public sealed class MatchHomerData {
		public uint card_id;
		/// <summary>
		/// ushort caps season_hr_num at 65535. An explicit cast from int in an unchecked context
		/// wraps modulo 65536, so 65537 would be stored as 1.
		/// </summary>
		public ushort season_hr_num;
		
		public MatchHomerData() {}
		
		public MatchHomerData(
			uint card_id,
			ushort season_hr_num
		) {
			this.card_id = card_id;
			this.season_hr_num = season_hr_num;
		}
		
		public MatchHomerData(
			MatchHomerData n
		) {
			this.card_id = n.card_id;
			this.season_hr_num = n.season_hr_num;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Holds byte-sized codes and a ushort score with no array fields. Its copy constructor is
	/// therefore a flat field copy, and MatchMemberDasekiData relies on it to duplicate its
	/// entries.
	/// </summary>
	public sealed class MatchDasekiData {
		public byte inning_num;
		public ushort score;
		public byte daseki_result;
		public byte hit_type;
		public byte groundout_type;
		public byte flyout_type;
		
		public MatchDasekiData() {}
		
		public MatchDasekiData(
			byte inning_num,
			ushort score,
			byte daseki_result,
			byte hit_type,
			byte groundout_type,
			byte flyout_type
		) {
			this.inning_num = inning_num;
			this.score = score;
			this.daseki_result = daseki_result;
			this.hit_type = hit_type;
			this.groundout_type = groundout_type;
			this.flyout_type = flyout_type;
		}
		
		public MatchDasekiData(
			MatchDasekiData n
		) {
			this.inning_num = n.inning_num;
			this.score = n.score;
			this.daseki_result = n.daseki_result;
			this.hit_type = n.hit_type;
			this.groundout_type = n.groundout_type;
			this.flyout_type = n.flyout_type;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	public sealed class MatchMemberDasekiData {
		public uint card_id;
		public byte def_position;
		public byte batter_order;
		/// <summary>
		/// Starts empty so a default-built instance can be copied. The field-wise constructor can
		/// replace it with null, and copying that instance then throws on the Length read.
		/// </summary>
		public MatchDasekiData[] match_daseki_data = new MatchDasekiData[0];
		
		public MatchMemberDasekiData() {}
		
		public MatchMemberDasekiData(
			uint card_id,
			byte def_position,
			byte batter_order,
			MatchDasekiData[] match_daseki_data
		) {
			this.card_id = card_id;
			this.def_position = def_position;
			this.batter_order = batter_order;
			this.match_daseki_data = match_daseki_data;
		}
		
		public MatchMemberDasekiData(
			MatchMemberDasekiData n
		) {
			this.card_id = n.card_id;
			this.def_position = n.def_position;
			this.batter_order = n.batter_order;
			// Each element is duplicated through MatchDasekiData's copy constructor, so the copy
			// owns separate entry objects. A null slot in n.match_daseki_data throws
			// NullReferenceException inside that constructor when it reads n.inning_num.
			this.match_daseki_data = new MatchDasekiData[n.match_daseki_data.Length];
			for(var a = 0; a < this.match_daseki_data.Length; ++a) {
				this.match_daseki_data[a] = new MatchDasekiData(n.match_daseki_data[a]);
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Fifteen scalar fields and no arrays. The field-wise constructor takes them in declaration
	/// order, and eleven of them are ushort, so swapping two arguments still compiles.
	/// </summary>
	public sealed class MatchPitcherData {
		public uint card_id;
		public ushort inning_num;
		public ushort out_num;
		public ushort match_batter_num;
		public ushort hit_num;
		public ushort strikeouts_num;
		public ushort fourball_num;
		public ushort runs_num;
		public ushort earned_runs_num;
		public uint defense_rate;
		public ushort win_pitcher_num;
		public ushort lose_pitcher_num;
		public ushort save_pitcher_num;
		/// <summary>
		/// pitcher_result is a byte here with no enum accessor, while PitcherRecordData keeps its
		/// pitcher_result as an int behind PITCHER_RESULT accessors.
		/// </summary>
		public byte pitcher_result;
		public byte pitching_num;
		
		public MatchPitcherData() {}
		
		public MatchPitcherData(
			uint card_id,
			ushort inning_num,
			ushort out_num,
			ushort match_batter_num,
			ushort hit_num,
			ushort strikeouts_num,
			ushort fourball_num,
			ushort runs_num,
			ushort earned_runs_num,
			uint defense_rate,
			ushort win_pitcher_num,
			ushort lose_pitcher_num,
			ushort save_pitcher_num,
			byte pitcher_result,
			byte pitching_num
		) {
			this.card_id = card_id;
			this.inning_num = inning_num;
			this.out_num = out_num;
			this.match_batter_num = match_batter_num;
			this.hit_num = hit_num;
			this.strikeouts_num = strikeouts_num;
			this.fourball_num = fourball_num;
			this.runs_num = runs_num;
			this.earned_runs_num = earned_runs_num;
			this.defense_rate = defense_rate;
			this.win_pitcher_num = win_pitcher_num;
			this.lose_pitcher_num = lose_pitcher_num;
			this.save_pitcher_num = save_pitcher_num;
			this.pitcher_result = pitcher_result;
			this.pitching_num = pitching_num;
		}
		
		public MatchPitcherData(
			MatchPitcherData n
		) {
			this.card_id = n.card_id;
			this.inning_num = n.inning_num;
			this.out_num = n.out_num;
			this.match_batter_num = n.match_batter_num;
			this.hit_num = n.hit_num;
			this.strikeouts_num = n.strikeouts_num;
			this.fourball_num = n.fourball_num;
			this.runs_num = n.runs_num;
			this.earned_runs_num = n.earned_runs_num;
			this.defense_rate = n.defense_rate;
			this.win_pitcher_num = n.win_pitcher_num;
			this.lose_pitcher_num = n.lose_pitcher_num;
			this.save_pitcher_num = n.save_pitcher_num;
			this.pitcher_result = n.pitcher_result;
			this.pitching_num = n.pitching_num;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Fourteen scalar fields, taken in declaration order by the field-wise constructor.
	/// </summary>
	public sealed class MatchBatterData {
		public uint card_id;
		public byte def_position;
		public byte batter_order;
		public ushort daseki_num;
		public ushort hit_num;
		public ushort score_num;
		public ushort own_score_num;
		public ushort strikeouts_num;
		public ushort fourball_num;
		public ushort sacrifice_hit_num;
		public ushort stole_num;
		public ushort error_num;
		public ushort homerun_num;
		/// <summary>
		/// batting_rate is ushort here (0 to 65535), while TeamMatchRecordData.batting_rate is a
		/// signed short that only reaches 32767.
		/// </summary>
		public ushort batting_rate;
		
		public MatchBatterData() {}
		
		public MatchBatterData(
			uint card_id,
			byte def_position,
			byte batter_order,
			ushort daseki_num,
			ushort hit_num,
			ushort score_num,
			ushort own_score_num,
			ushort strikeouts_num,
			ushort fourball_num,
			ushort sacrifice_hit_num,
			ushort stole_num,
			ushort error_num,
			ushort homerun_num,
			ushort batting_rate
		) {
			this.card_id = card_id;
			this.def_position = def_position;
			this.batter_order = batter_order;
			this.daseki_num = daseki_num;
			this.hit_num = hit_num;
			this.score_num = score_num;
			this.own_score_num = own_score_num;
			this.strikeouts_num = strikeouts_num;
			this.fourball_num = fourball_num;
			this.sacrifice_hit_num = sacrifice_hit_num;
			this.stole_num = stole_num;
			this.error_num = error_num;
			this.homerun_num = homerun_num;
			this.batting_rate = batting_rate;
		}
		
		public MatchBatterData(
			MatchBatterData n
		) {
			this.card_id = n.card_id;
			this.def_position = n.def_position;
			this.batter_order = n.batter_order;
			this.daseki_num = n.daseki_num;
			this.hit_num = n.hit_num;
			this.score_num = n.score_num;
			this.own_score_num = n.own_score_num;
			this.strikeouts_num = n.strikeouts_num;
			this.fourball_num = n.fourball_num;
			this.sacrifice_hit_num = n.sacrifice_hit_num;
			this.stole_num = n.stole_num;
			this.error_num = n.error_num;
			this.homerun_num = n.homerun_num;
			this.batting_rate = n.batting_rate;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// The object fields start as new empty instances and the arrays start at zero length. An
	/// instance made by the empty constructor can therefore be copied without a null dereference.
	/// </summary>
	public sealed class MatchResultData {
		public MatchRecordData match_record_data = new MatchRecordData();
		public MatchDpData match_dp_data = new MatchDpData();
		public MatchScoreData[] match_score_data = new MatchScoreData[0];
		public MatchHomerData[] match_homer_data = new MatchHomerData[0];
		public MatchMemberDasekiData[] match_member_daseki_data = new MatchMemberDasekiData[0];
		public MatchPitcherData[] match_pitcher_data = new MatchPitcherData[0];
		public MatchBatterData[] match_batter_data = new MatchBatterData[0];
		
		public MatchResultData() {}
		
		/// <summary>
		/// Every argument is kept as given, arrays included, so the new instance and the caller
		/// share them.
		/// </summary>
		public MatchResultData(
			MatchRecordData match_record_data,
			MatchDpData match_dp_data,
			MatchScoreData[] match_score_data,
			MatchHomerData[] match_homer_data,
			MatchMemberDasekiData[] match_member_daseki_data,
			MatchPitcherData[] match_pitcher_data,
			MatchBatterData[] match_batter_data
		) {
			this.match_record_data = match_record_data;
			this.match_dp_data = match_dp_data;
			this.match_score_data = match_score_data;
			this.match_homer_data = match_homer_data;
			this.match_member_daseki_data = match_member_daseki_data;
			this.match_pitcher_data = match_pitcher_data;
			this.match_batter_data = match_batter_data;
		}
		
		public MatchResultData(
			MatchResultData n
		) {
			// These two objects are assigned by reference, not cloned, so the copy and n share
			// them and a change made through either is visible in both. A null here in n is
			// carried over without an exception.
			this.match_record_data = n.match_record_data;
			this.match_dp_data = n.match_dp_data;
			// Each of the five arrays is recreated and every element is cloned through its type's
			// copy constructor. For example, n with three MatchScoreData entries yields three new
			// objects holding the same inning and score values.
			this.match_score_data = new MatchScoreData[n.match_score_data.Length];
			for(var a = 0; a < this.match_score_data.Length; ++a) {
				this.match_score_data[a] = new MatchScoreData(n.match_score_data[a]);
			}
			this.match_homer_data = new MatchHomerData[n.match_homer_data.Length];
			for(var a = 0; a < this.match_homer_data.Length; ++a) {
				this.match_homer_data[a] = new MatchHomerData(n.match_homer_data[a]);
			}
			this.match_member_daseki_data = new MatchMemberDasekiData[n.match_member_daseki_data.Length];
			for(var a = 0; a < this.match_member_daseki_data.Length; ++a) {
				this.match_member_daseki_data[a] = new MatchMemberDasekiData(n.match_member_daseki_data[a]);
			}
			this.match_pitcher_data = new MatchPitcherData[n.match_pitcher_data.Length];
			for(var a = 0; a < this.match_pitcher_data.Length; ++a) {
				this.match_pitcher_data[a] = new MatchPitcherData(n.match_pitcher_data[a]);
			}
			this.match_batter_data = new MatchBatterData[n.match_batter_data.Length];
			for(var a = 0; a < this.match_batter_data.Length; ++a) {
				this.match_batter_data[a] = new MatchBatterData(n.match_batter_data[a]);
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// delimiter_type stores a SEASON_DELIMITER_TYPE as its int value, and the rates are signed
	/// shorts (-32768 to 32767).
	/// </summary>
	public sealed class TeamMatchRecordData {
		public int delimiter_type;
		public short batting_rate;
		public short defense_rate;
		
		public TeamMatchRecordData() {}
		
		public TeamMatchRecordData(
			int delimiter_type,
			short batting_rate,
			short defense_rate
		) {
			this.delimiter_type = delimiter_type;
			this.batting_rate = batting_rate;
			this.defense_rate = defense_rate;
		}
		
		public TeamMatchRecordData(
			TeamMatchRecordData n
		) {
			this.delimiter_type = n.delimiter_type;
			this.batting_rate = n.batting_rate;
			this.defense_rate = n.defense_rate;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type) {
			delimiter_type = (int) _delimiter_type;
		}
		
		/// <summary>
		/// The cast does no range check, so an int with no defined SEASON_DELIMITER_TYPE member
		/// comes back as that numeric value.
		/// </summary>
		public SEASON_DELIMITER_TYPE getDelimiterType() {
			return (SEASON_DELIMITER_TYPE) delimiter_type;
		}
	}
	/// <summary>
	/// One digest entry keyed by digest_id. It holds scalar card ids, scores and counts plus four
	/// arrays of skill ids and card ids.
	/// </summary>
	public sealed class OneDigestData {
		public ushort digest_id;
		public byte inning;
		public byte is_top;
		public uint pitcher_card_id;
		public uint batter_card_id;
		public uint batter_order;
		public byte before_score;
		public byte after_score;
		public byte out_count;
		public ushort daseki_num;
		/// <summary>
		/// The four arrays start empty so a default-built OneDigestData can be copied without
		/// throwing.
		/// </summary>
		public ushort[] pitcher_skill_id = new ushort[0];
		public ushort[] batter_skill_id = new ushort[0];
		public uint[] on_base_card_id = new uint[0];
		public uint[] def_card_id = new uint[0];
		
		public OneDigestData() {}
		
		/// <summary>
		/// Parameter order differs from field order. The two skill-id arrays come right after
		/// batter_order, and on_base_card_id sits between after_score and out_count, so positional
		/// calls must follow this list, not the field declarations.
		/// </summary>
		public OneDigestData(
			ushort digest_id,
			byte inning,
			byte is_top,
			uint pitcher_card_id,
			uint batter_card_id,
			uint batter_order,
			ushort[] pitcher_skill_id,
			ushort[] batter_skill_id,
			byte before_score,
			byte after_score,
			uint[] on_base_card_id,
			byte out_count,
			ushort daseki_num,
			uint[] def_card_id
		) {
			this.digest_id = digest_id;
			this.inning = inning;
			this.is_top = is_top;
			this.pitcher_card_id = pitcher_card_id;
			this.batter_card_id = batter_card_id;
			this.batter_order = batter_order;
			this.pitcher_skill_id = pitcher_skill_id;
			this.batter_skill_id = batter_skill_id;
			this.before_score = before_score;
			this.after_score = after_score;
			this.on_base_card_id = on_base_card_id;
			this.out_count = out_count;
			this.daseki_num = daseki_num;
			this.def_card_id = def_card_id;
		}
		
		/// <summary>
		/// Follows the constructor's parameter order. Each of the four arrays becomes a new array,
		/// so a def_card_id of {11, 12, 13} is duplicated into its own three-slot array.
		/// </summary>
		public OneDigestData(
			OneDigestData n
		) {
			this.digest_id = n.digest_id;
			this.inning = n.inning;
			this.is_top = n.is_top;
			this.pitcher_card_id = n.pitcher_card_id;
			this.batter_card_id = n.batter_card_id;
			this.batter_order = n.batter_order;
			this.pitcher_skill_id = new ushort[n.pitcher_skill_id.Length];
			for(var a = 0; a < this.pitcher_skill_id.Length; ++a) {
				this.pitcher_skill_id[a] = n.pitcher_skill_id[a];
			}
			this.batter_skill_id = new ushort[n.batter_skill_id.Length];
			for(var a = 0; a < this.batter_skill_id.Length; ++a) {
				this.batter_skill_id[a] = n.batter_skill_id[a];
			}
			this.before_score = n.before_score;
			this.after_score = n.after_score;
			this.on_base_card_id = new uint[n.on_base_card_id.Length];
			for(var a = 0; a < this.on_base_card_id.Length; ++a) {
				this.on_base_card_id[a] = n.on_base_card_id[a];
			}
			this.out_count = n.out_count;
			this.daseki_num = n.daseki_num;
			this.def_card_id = new uint[n.def_card_id.Length];
			for(var a = 0; a < this.def_card_id.Length; ++a) {
				this.def_card_id[a] = n.def_card_id[a];
			}
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// Pairs a card id with a PITCHER_RESULT kept as an int and a uint count. The accessors convert
	/// between the enum and the stored int.
	/// </summary>
	public sealed class PitcherRecordData {
		public uint card_id;
		public int pitcher_result;
		public uint count;
		
		public PitcherRecordData() {}
		
		public PitcherRecordData(
			uint card_id,
			int pitcher_result,
			uint count
		) {
			this.card_id = card_id;
			this.pitcher_result = pitcher_result;
			this.count = count;
		}
		
		public PitcherRecordData(
			PitcherRecordData n
		) {
			this.card_id = n.card_id;
			this.pitcher_result = n.pitcher_result;
			this.count = n.count;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

		public void setPitcherResult(PITCHER_RESULT _pitcher_result) {
			pitcher_result = (int) _pitcher_result;
		}
		
		/// <summary>
		/// The cast back to PITCHER_RESULT never fails, even for an int that matches no member.
		/// </summary>
		public PITCHER_RESULT getPitcherResult() {
			return (PITCHER_RESULT) pitcher_result;
		}
	}
	/// <summary>
	/// inning_score is declared last but taken first by the field-wise constructor, so the argument
	/// order is (inning_score, error_num, homerun_num).
	/// </summary>
	public sealed class InningScoreData {
		public ushort error_num;
		public ushort homerun_num;
		public ushort[] inning_score = new ushort[0];
		
		public InningScoreData() {}
		
		public InningScoreData(
			ushort[] inning_score,
			ushort error_num,
			ushort homerun_num
		) {
			this.inning_score = inning_score;
			this.error_num = error_num;
			this.homerun_num = homerun_num;
		}
		
		public InningScoreData(
			InningScoreData n
		) {
			// Allocates a fresh array sized to n's, so {0, 2, 1} in n copies to a separate {0, 2,
			// 1}.
			this.inning_score = new ushort[n.inning_score.Length];
			for(var a = 0; a < this.inning_score.Length; ++a) {
				this.inning_score[a] = n.inning_score[a];
			}
			this.error_num = n.error_num;
			this.homerun_num = n.homerun_num;
		}

		public override string ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}
	}
}
