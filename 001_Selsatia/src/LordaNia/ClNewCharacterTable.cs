/*
 * Keeps one process-wide array of character card rows, parsed from a comma-separated master text,
 * and answers lookups against it. LoadFromAssetBundle and LoadFromLocal fetch that text through
 * Loader and pass it to LoadFromCsv, which replaces the whole array in mTable before the caller's
 * callback runs. Every other member reads mTable, so a loader has to finish before lookups give
 * anything useful. The FindAt and FindAll extension methods match one column by equality on any
 * list of rows. The derived properties first drop rows whose Varsion is 98, then filter by
 * position, pitcher type, rarity or team id, building fresh arrays on every read; the card-id
 * lists project those same sets down to their CardId values.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using SydeRel;


namespace LordaNia
{
/// <summary>
/// Declared static and non-generic because C# allows extension methods only in such a class. That
/// is what lets the FindAt and FindAll helpers below be called directly on Items, on a derived list
/// or on any other IList of rows.
/// </summary>
public static class ClNewCharacterTable
{
	/// <summary>
	/// The only shared state. It is null until LoadFromCsv or the asset-bundle failure path assigns
	/// it, and after that it is always an array, possibly empty. Each successful load replaces the
	/// reference wholesale rather than merging, so rows from an earlier load do not survive a
	/// reload.
	/// </summary>
	private static ClNewCharacterMst[] mTable;
	
	/// <summary>
	/// Asynchronous load from the asset bundle path. The optional onLoaded is handed to Call() on
	/// both the success and the failure path, so a caller waiting on it hears back whichever way
	/// loading ends.
	/// </summary>
	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		// Loader receives two callbacks: the first gets the loaded TextAsset, and the second runs
		// when loading fails.
		Loader.LoadAssetBundle<TextAsset>("Master/cl_new_character.csv",
			text => {
				// A null asset becomes a null string here instead of being dereferenced, which
				// leaves LoadFromCsv to turn a missing text into a table.
				LoadFromCsv(text != null ? text.text : null);
				// Runs only after LoadFromCsv has returned, so code in the callback already sees
				// the new mTable.
				onLoaded.Call();
			},
			() => {	// 読み込み失敗
				// On failure, an already loaded table is kept as it is; only a table that was
				// never loaded is set to an empty array, so Items and the derived lists get an
				// array instead of null. Example: a first load succeeds with 500 rows, a later
				// load fails, and all 500 rows stay.
				if (mTable == null) { mTable = new ClNewCharacterMst[0]; }
				// Called after the fallback, so the callback sees either the earlier rows or the
				// empty array.
				onLoaded.Call();
			}
		);
	}
	
	/// <summary>
	/// Loads from the built-in resources path. Unlike LoadFromAssetBundle, it passes Loader no
	/// failure callback, so a failed load neither touches mTable nor reaches onLoaded from this
	/// method.
	/// </summary>
	public static void LoadFromLocal(Action onLoaded = null)
	{
		// This resource path carries no file extension, whereas the asset bundle path above ends
		// in .csv.
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_new_character",
			text => {
				// Uses the same null-asset guard as the asset bundle path.
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}
		);
	}
	
	/// <summary>
	/// Parses the whole text synchronously and replaces mTable; both loaders use it, and it can
	/// also be called directly with text from any source. Each line is one row, values are split on
	/// commas with no quoting, and each line must list its 86 values in the fixed column order read
	/// below.
	/// </summary>
	public static void LoadFromCsv(string csv)
	{
		// Text that IsNullOrWhiteSpace reports as blank gives an empty array rather than null, and
		// the loop below is skipped.
		if (csv.IsNullOrWhiteSpace()) {
			mTable = new ClNewCharacterMst[0];
			return;
		}

		// Splits on '\n' only and drops empty entries, so blank lines add no rows; "a\n\nb\n"
		// yields two lines. No line is treated as a header: every non-empty line, the first
		// included, becomes a row.
		var lines = csv.Split(new char [] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
		// Sized to the line count up front, so row i of the table always comes from line i of the
		// text and the table keeps the file's order.
		mTable = new ClNewCharacterMst[lines.Length];

		// Each loop index serves both as the line to parse and as the slot in mTable.
		for (int i = 0; i < lines.Length; i++) {
			// Plain comma split with no quote handling: a value containing a comma would push
			// every later value one column to the right.
			var values = lines[i].Split(new char [] { ',' });

			// ElementAtOrDefault returns null for a column past the end of a short line, so
			// missing trailing columns reach the converters as null instead of throwing. Integer
			// columns pass 0 as ToIntOrDefault's fallback.
			int card_id = values.ElementAtOrDefault(0).ToIntOrDefault(0);
			int chara_id = values.ElementAtOrDefault(1).ToIntOrDefault(0);
			// Column 2 holds Varsion. A value of 98 keeps the row in Items but out of
			// ItemsWithoutCom and every list derived from it.
			int varsion = values.ElementAtOrDefault(2).ToIntOrDefault(0);
			// Enum columns go through ToEnumOrDefault with no explicit fallback, so text that
			// doesn't parse takes whatever default that helper supplies for the enum type.
			RARE rare = values.ElementAtOrDefault(3).ToEnumOrDefault<RARE>();
			ROUTE_TYPE route = values.ElementAtOrDefault(4).ToEnumOrDefault<ROUTE_TYPE>();
			// Columns 5 to 7 are stored as raw strings with no trimming or conversion; when a line
			// is too short they stay null.
			string last_name = values.ElementAtOrDefault(5);
			string first_name = values.ElementAtOrDefault(6);
			string hurigana_name = values.ElementAtOrDefault(7);
			BIRTH_PLACE birth_place = values.ElementAtOrDefault(8).ToEnumOrDefault<BIRTH_PLACE>();
			// Columns 9 and 10. The team id read here is what RealTeamId01List to RealTeamId12List
			// later match against the literals 1 to 12.
			int real_team_id = values.ElementAtOrDefault(9).ToIntOrDefault(0);
			int real_uniform_number = values.ElementAtOrDefault(10).ToIntOrDefault(0);
			// Column 11 holds the single position that PitcherList, FielderList and the
			// per-position lists filter on.
			DEF_POSITION position = values.ElementAtOrDefault(11).ToEnumOrDefault<DEF_POSITION>();
			NATIONALITY_TYPE nationality = values.ElementAtOrDefault(12).ToEnumOrDefault<NATIONALITY_TYPE>();
			// Columns 13 and 15 both use USE_HAND_TYPE but are parsed from separate columns into
			// separate fields.
			USE_HAND_TYPE batting_side = values.ElementAtOrDefault(13).ToEnumOrDefault<USE_HAND_TYPE>();
			THROW_FORM_TYPE throw_form = values.ElementAtOrDefault(14).ToEnumOrDefault<THROW_FORM_TYPE>();
			USE_HAND_TYPE throw_side = values.ElementAtOrDefault(15).ToEnumOrDefault<USE_HAND_TYPE>();
			// Columns 16 to 29 are mixed single values; the repeating stat blocks begin at column
			// 30.
			int level_max = values.ElementAtOrDefault(16).ToIntOrDefault(0);
			int level_limit = values.ElementAtOrDefault(17).ToIntOrDefault(0);
			int level_limit_upper_value = values.ElementAtOrDefault(18).ToIntOrDefault(0);
			GROWTH_TYPE growth = values.ElementAtOrDefault(19).ToEnumOrDefault<GROWTH_TYPE>();
			int stamina = values.ElementAtOrDefault(20).ToIntOrDefault(0);
			TENSION_CHANGE_TYPE tension_type = values.ElementAtOrDefault(21).ToEnumOrDefault<TENSION_CHANGE_TYPE>();
			int tension_init = values.ElementAtOrDefault(22).ToIntOrDefault(0);
			int contract_max = values.ElementAtOrDefault(23).ToIntOrDefault(0);
			int contract_min = values.ElementAtOrDefault(24).ToIntOrDefault(0);
			int growth_item_use_max = values.ElementAtOrDefault(25).ToIntOrDefault(0);
			int sell_value_min = values.ElementAtOrDefault(26).ToIntOrDefault(0);
			int exp_value_min = values.ElementAtOrDefault(27).ToIntOrDefault(0);
			CHANGE_BALL_TYPE change_ball_type = values.ElementAtOrDefault(28).ToEnumOrDefault<CHANGE_BALL_TYPE>();
			int sugoroku_move = values.ElementAtOrDefault(29).ToIntOrDefault(0);
			// Columns 30 to 36 form the first of four integer blocks of seven values. Every block
			// uses the same stat order: hit power, hit tech, speed, throw power, throw tech, throw
			// change ball, defense.
			int hit_power_max = values.ElementAtOrDefault(30).ToIntOrDefault(0);
			int hit_tech_max = values.ElementAtOrDefault(31).ToIntOrDefault(0);
			int speed_max = values.ElementAtOrDefault(32).ToIntOrDefault(0);
			int throw_power_max = values.ElementAtOrDefault(33).ToIntOrDefault(0);
			int throw_tech_max = values.ElementAtOrDefault(34).ToIntOrDefault(0);
			int throw_change_ball_max = values.ElementAtOrDefault(35).ToIntOrDefault(0);
			int defense_max = values.ElementAtOrDefault(36).ToIntOrDefault(0);
			// The second seven-value block, columns 37 to 43, in the same stat order.
			int hit_power_lv_max = values.ElementAtOrDefault(37).ToIntOrDefault(0);
			int hit_tech_lv_max = values.ElementAtOrDefault(38).ToIntOrDefault(0);
			int speed_lv_max = values.ElementAtOrDefault(39).ToIntOrDefault(0);
			int throw_power_lv_max = values.ElementAtOrDefault(40).ToIntOrDefault(0);
			int throw_tech_lv_max = values.ElementAtOrDefault(41).ToIntOrDefault(0);
			int throw_change_ball_lv_max = values.ElementAtOrDefault(42).ToIntOrDefault(0);
			int defense_lv_max = values.ElementAtOrDefault(43).ToIntOrDefault(0);
			// The third seven-value block, columns 44 to 50.
			int hit_power_min = values.ElementAtOrDefault(44).ToIntOrDefault(0);
			int hit_tech_min = values.ElementAtOrDefault(45).ToIntOrDefault(0);
			int speed_min = values.ElementAtOrDefault(46).ToIntOrDefault(0);
			int throw_power_min = values.ElementAtOrDefault(47).ToIntOrDefault(0);
			int throw_tech_min = values.ElementAtOrDefault(48).ToIntOrDefault(0);
			int throw_change_ball_min = values.ElementAtOrDefault(49).ToIntOrDefault(0);
			int defense_min = values.ElementAtOrDefault(50).ToIntOrDefault(0);
			// The fourth seven-value block, columns 51 to 57. It ends in MaxLv, whereas the second
			// block ends in LvMax.
			int hit_power_max_lv = values.ElementAtOrDefault(51).ToIntOrDefault(0);
			int hit_tech_max_lv = values.ElementAtOrDefault(52).ToIntOrDefault(0);
			int speed_max_lv = values.ElementAtOrDefault(53).ToIntOrDefault(0);
			int throw_power_max_lv = values.ElementAtOrDefault(54).ToIntOrDefault(0);
			int throw_tech_max_lv = values.ElementAtOrDefault(55).ToIntOrDefault(0);
			int throw_change_ball_max_lv = values.ElementAtOrDefault(56).ToIntOrDefault(0);
			int defense_max_lv = values.ElementAtOrDefault(57).ToIntOrDefault(0);
			// Columns 58 to 64 hold one GROWTH_TYPE per stat, in the same seven-stat order. They
			// are separate from the single growth value in column 19.
			GROWTH_TYPE hit_power_growth = values.ElementAtOrDefault(58).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE hit_tech_growth = values.ElementAtOrDefault(59).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE speed_growth = values.ElementAtOrDefault(60).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE throw_power_growth = values.ElementAtOrDefault(61).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE throw_tech_growth = values.ElementAtOrDefault(62).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE throw_change_ball_growth = values.ElementAtOrDefault(63).ToEnumOrDefault<GROWTH_TYPE>();
			GROWTH_TYPE defense_growth = values.ElementAtOrDefault(64).ToEnumOrDefault<GROWTH_TYPE>();
			// Column 65 comes first, then six default skill ids in columns 66 to 71; each id is
			// kept in its own field rather than in a collection.
			int skill_slot_num = values.ElementAtOrDefault(65).ToIntOrDefault(0);
			int default_skill_1 = values.ElementAtOrDefault(66).ToIntOrDefault(0);
			int default_skill_2 = values.ElementAtOrDefault(67).ToIntOrDefault(0);
			int default_skill_3 = values.ElementAtOrDefault(68).ToIntOrDefault(0);
			int default_skill_4 = values.ElementAtOrDefault(69).ToIntOrDefault(0);
			int default_skill_5 = values.ElementAtOrDefault(70).ToIntOrDefault(0);
			int default_skill_6 = values.ElementAtOrDefault(71).ToIntOrDefault(0);
			// Columns 72 to 84 hold thirteen RANK values. The first nine follow the order pitcher,
			// catcher, first, second, third, short, left, center, right; the last four are pitcher
			// starter, relief, setupper and closer.
			RANK pitcher = values.ElementAtOrDefault(72).ToEnumOrDefault<RANK>();
			RANK catcher = values.ElementAtOrDefault(73).ToEnumOrDefault<RANK>();
			RANK first_baseman = values.ElementAtOrDefault(74).ToEnumOrDefault<RANK>();
			RANK second_baseman = values.ElementAtOrDefault(75).ToEnumOrDefault<RANK>();
			RANK third_baseman = values.ElementAtOrDefault(76).ToEnumOrDefault<RANK>();
			RANK shortstop = values.ElementAtOrDefault(77).ToEnumOrDefault<RANK>();
			RANK left_fielder = values.ElementAtOrDefault(78).ToEnumOrDefault<RANK>();
			RANK center_fielder = values.ElementAtOrDefault(79).ToEnumOrDefault<RANK>();
			RANK right_fielder = values.ElementAtOrDefault(80).ToEnumOrDefault<RANK>();
			RANK pitcher_starter = values.ElementAtOrDefault(81).ToEnumOrDefault<RANK>();
			RANK pitcher_relief = values.ElementAtOrDefault(82).ToEnumOrDefault<RANK>();
			RANK pitcher_setupper = values.ElementAtOrDefault(83).ToEnumOrDefault<RANK>();
			RANK pitcher_closer = values.ElementAtOrDefault(84).ToEnumOrDefault<RANK>();
			// Column 85 is the last one read, so any further values on a line are ignored.
			int image_id = values.ElementAtOrDefault(85).ToIntOrDefault(0);

			// The constructor takes the 86 values in exactly the column order read above. Adding
			// or moving a column means changing the parse, this argument list and the constructor
			// together.
			mTable[i] = new ClNewCharacterMst(card_id,
			                     chara_id,
			                     varsion,
			                     rare,
			                     route,
			                     last_name,
			                     first_name,
			                     hurigana_name,
			                     birth_place,
			                     real_team_id,
			                     real_uniform_number,
			                     position,
			                     nationality,
			                     batting_side,
			                     throw_form,
			                     throw_side,
			                     level_max,
			                     level_limit,
			                     level_limit_upper_value,
			                     growth,
			                     stamina,
			                     tension_type,
			                     tension_init,
			                     contract_max,
			                     contract_min,
			                     growth_item_use_max,
			                     sell_value_min,
			                     exp_value_min,
			                     change_ball_type,
			                     sugoroku_move,
			                     hit_power_max,
			                     hit_tech_max,
			                     speed_max,
			                     throw_power_max,
			                     throw_tech_max,
			                     throw_change_ball_max,
			                     defense_max,
			                     hit_power_lv_max,
			                     hit_tech_lv_max,
			                     speed_lv_max,
			                     throw_power_lv_max,
			                     throw_tech_lv_max,
			                     throw_change_ball_lv_max,
			                     defense_lv_max,
			                     hit_power_min,
			                     hit_tech_min,
			                     speed_min,
			                     throw_power_min,
			                     throw_tech_min,
			                     throw_change_ball_min,
			                     defense_min,
			                     hit_power_max_lv,
			                     hit_tech_max_lv,
			                     speed_max_lv,
			                     throw_power_max_lv,
			                     throw_tech_max_lv,
			                     throw_change_ball_max_lv,
			                     defense_max_lv,
			                     hit_power_growth,
			                     hit_tech_growth,
			                     speed_growth,
			                     throw_power_growth,
			                     throw_tech_growth,
			                     throw_change_ball_growth,
			                     defense_growth,
			                     skill_slot_num,
			                     default_skill_1,
			                     default_skill_2,
			                     default_skill_3,
			                     default_skill_4,
			                     default_skill_5,
			                     default_skill_6,
			                     pitcher,
			                     catcher,
			                     first_baseman,
			                     second_baseman,
			                     third_baseman,
			                     shortstop,
			                     left_fielder,
			                     center_fielder,
			                     right_fielder,
			                     pitcher_starter,
			                     pitcher_relief,
			                     pitcher_setupper,
			                     pitcher_closer,
			                     image_id);
		}
	}

	/// <summary>
	/// Returns the live mTable reference, not a copy. It is null before any load, and an empty
	/// array after blank text or a first failed bundle load. Any change made to the array through
	/// it is seen by every other member.
	/// </summary>
	public static ClNewCharacterMst[] Items { get { return mTable; } }

	/// <summary>
	/// Dumps every row, including those with Varsion 98, by joining each row's own ToString with
	/// "\n".
	/// </summary>
	public static string ToString()
	{
		// A table with no rows, or none loaded yet, returns here, so the Select below never runs
		// on a null table.
		if (mTable.IsNullOrEmpty())
			return string.Empty;
		// Rows appear in table order, which is the order of lines in the loaded text.
		return mTable
			.Select(c => c.ToString())
			.ConcatWith("\n");
	}
	
	/// <summary>
	/// Each FindAt method accepts any IList of rows, arrays included, since T[] implements
	/// IList&lt;T&gt;. It builds an equality test on one column and passes it to a Find extension,
	/// which yields a single row. Called on Items it searches every row, Varsion 98 included;
	/// called on ItemsWithoutCom or a derived list it searches only that subset.
	/// </summary>
	public static ClNewCharacterMst FindAtCardId(this IList<ClNewCharacterMst> self, int card_id)
	{
		return self.Find(c => c.CardId == card_id);
	}
	/// <summary>
	/// The parse does not enforce unique chara ids, so several rows can share one. This returns
	/// only the single row Find yields, whereas FindAllAtCharaId returns all of them.
	/// </summary>
	public static ClNewCharacterMst FindAtCharaId(this IList<ClNewCharacterMst> self, int chara_id)
	{
		return self.Find(c => c.CharaId == chara_id);
	}
	/// <summary>
	/// Searching Items for 98 here finds the rows that ItemsWithoutCom and all derived lists leave
	/// out.
	/// </summary>
	public static ClNewCharacterMst FindAtVarsion(this IList<ClNewCharacterMst> self, int varsion)
	{
		return self.Find(c => c.Varsion == varsion);
	}
	public static ClNewCharacterMst FindAtRare(this IList<ClNewCharacterMst> self, RARE rare)
	{
		return self.Find(c => c.Rare == rare);
	}
	public static ClNewCharacterMst FindAtRoute(this IList<ClNewCharacterMst> self, ROUTE_TYPE route)
	{
		return self.Find(c => c.Route == route);
	}
	/// <summary>
	/// String columns use C# ==, which is an ordinal, case-sensitive value comparison. A row whose
	/// line was too short holds null here, and passing null matches exactly such rows.
	/// </summary>
	public static ClNewCharacterMst FindAtLastName(this IList<ClNewCharacterMst> self, string last_name)
	{
		return self.Find(c => c.LastName == last_name);
	}
	public static ClNewCharacterMst FindAtFirstName(this IList<ClNewCharacterMst> self, string first_name)
	{
		return self.Find(c => c.FirstName == first_name);
	}
	public static ClNewCharacterMst FindAtHuriganaName(this IList<ClNewCharacterMst> self, string hurigana_name)
	{
		return self.Find(c => c.HuriganaName == hurigana_name);
	}
	public static ClNewCharacterMst FindAtBirthPlace(this IList<ClNewCharacterMst> self, BIRTH_PLACE birth_place)
	{
		return self.Find(c => c.BirthPlace == birth_place);
	}
	/// <summary>
	/// The team lists below cover only ids 1 to 12. A row with any other team id, including the 0
	/// passed as ToIntOrDefault's fallback, is reachable only through this search or
	/// FindAllAtRealTeamId.
	/// </summary>
	public static ClNewCharacterMst FindAtRealTeamId(this IList<ClNewCharacterMst> self, int real_team_id)
	{
		return self.Find(c => c.RealTeamId == real_team_id);
	}
	public static ClNewCharacterMst FindAtRealUniformNumber(this IList<ClNewCharacterMst> self, int real_uniform_number)
	{
		return self.Find(c => c.RealUniformNumber == real_uniform_number);
	}
	/// <summary>
	/// Uses the same test as the per-position properties below, but those first drop Varsion 98
	/// rows and return every match, not just one.
	/// </summary>
	public static ClNewCharacterMst FindAtPosition(this IList<ClNewCharacterMst> self, DEF_POSITION position)
	{
		return self.Find(c => c.Position == position);
	}
	public static ClNewCharacterMst FindAtNationality(this IList<ClNewCharacterMst> self, NATIONALITY_TYPE nationality)
	{
		return self.Find(c => c.Nationality == nationality);
	}
	public static ClNewCharacterMst FindAtBattingSide(this IList<ClNewCharacterMst> self, USE_HAND_TYPE batting_side)
	{
		return self.Find(c => c.BattingSide == batting_side);
	}
	public static ClNewCharacterMst FindAtThrowForm(this IList<ClNewCharacterMst> self, THROW_FORM_TYPE throw_form)
	{
		return self.Find(c => c.ThrowForm == throw_form);
	}
	public static ClNewCharacterMst FindAtThrowSide(this IList<ClNewCharacterMst> self, USE_HAND_TYPE throw_side)
	{
		return self.Find(c => c.ThrowSide == throw_side);
	}
	/// <summary>
	/// Level columns 16 to 18 are matched by exact value only. Finding rows at or below a level
	/// needs a Where over Items instead.
	/// </summary>
	public static ClNewCharacterMst FindAtLevelMax(this IList<ClNewCharacterMst> self, int level_max)
	{
		return self.Find(c => c.LevelMax == level_max);
	}
	public static ClNewCharacterMst FindAtLevelLimit(this IList<ClNewCharacterMst> self, int level_limit)
	{
		return self.Find(c => c.LevelLimit == level_limit);
	}
	public static ClNewCharacterMst FindAtLevelLimitUpperValue(this IList<ClNewCharacterMst> self, int level_limit_upper_value)
	{
		return self.Find(c => c.LevelLimitUpperValue == level_limit_upper_value);
	}
	public static ClNewCharacterMst FindAtGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE growth)
	{
		return self.Find(c => c.Growth == growth);
	}
	public static ClNewCharacterMst FindAtStamina(this IList<ClNewCharacterMst> self, int stamina)
	{
		return self.Find(c => c.Stamina == stamina);
	}
	public static ClNewCharacterMst FindAtTensionType(this IList<ClNewCharacterMst> self, TENSION_CHANGE_TYPE tension_type)
	{
		return self.Find(c => c.TensionType == tension_type);
	}
	public static ClNewCharacterMst FindAtTensionInit(this IList<ClNewCharacterMst> self, int tension_init)
	{
		return self.Find(c => c.TensionInit == tension_init);
	}
	/// <summary>
	/// Contract max and min are separate columns, and the parse does not enforce any order between
	/// them. Each search looks only at its own column.
	/// </summary>
	public static ClNewCharacterMst FindAtContractMax(this IList<ClNewCharacterMst> self, int contract_max)
	{
		return self.Find(c => c.ContractMax == contract_max);
	}
	public static ClNewCharacterMst FindAtContractMin(this IList<ClNewCharacterMst> self, int contract_min)
	{
		return self.Find(c => c.ContractMin == contract_min);
	}
	public static ClNewCharacterMst FindAtGrowthItemUseMax(this IList<ClNewCharacterMst> self, int growth_item_use_max)
	{
		return self.Find(c => c.GrowthItemUseMax == growth_item_use_max);
	}
	public static ClNewCharacterMst FindAtSellValueMin(this IList<ClNewCharacterMst> self, int sell_value_min)
	{
		return self.Find(c => c.SellValueMin == sell_value_min);
	}
	public static ClNewCharacterMst FindAtExpValueMin(this IList<ClNewCharacterMst> self, int exp_value_min)
	{
		return self.Find(c => c.ExpValueMin == exp_value_min);
	}
	public static ClNewCharacterMst FindAtChangeBallType(this IList<ClNewCharacterMst> self, CHANGE_BALL_TYPE change_ball_type)
	{
		return self.Find(c => c.ChangeBallType == change_ball_type);
	}
	public static ClNewCharacterMst FindAtSugorokuMove(this IList<ClNewCharacterMst> self, int sugoroku_move)
	{
		return self.Find(c => c.SugorokuMove == sugoroku_move);
	}
	/// <summary>
	/// The seven cap finders, and the three stat blocks after them, follow the column blocks read
	/// in LoadFromCsv. The stat name and suffix in each method name pick exactly one column.
	/// </summary>
	public static ClNewCharacterMst FindAtHitPowerMax(this IList<ClNewCharacterMst> self, int hit_power_max)
	{
		return self.Find(c => c.HitPowerMax == hit_power_max);
	}
	public static ClNewCharacterMst FindAtHitTechMax(this IList<ClNewCharacterMst> self, int hit_tech_max)
	{
		return self.Find(c => c.HitTechMax == hit_tech_max);
	}
	public static ClNewCharacterMst FindAtSpeedMax(this IList<ClNewCharacterMst> self, int speed_max)
	{
		return self.Find(c => c.SpeedMax == speed_max);
	}
	public static ClNewCharacterMst FindAtThrowPowerMax(this IList<ClNewCharacterMst> self, int throw_power_max)
	{
		return self.Find(c => c.ThrowPowerMax == throw_power_max);
	}
	public static ClNewCharacterMst FindAtThrowTechMax(this IList<ClNewCharacterMst> self, int throw_tech_max)
	{
		return self.Find(c => c.ThrowTechMax == throw_tech_max);
	}
	public static ClNewCharacterMst FindAtThrowChangeBallMax(this IList<ClNewCharacterMst> self, int throw_change_ball_max)
	{
		return self.Find(c => c.ThrowChangeBallMax == throw_change_ball_max);
	}
	public static ClNewCharacterMst FindAtDefenseMax(this IList<ClNewCharacterMst> self, int defense_max)
	{
		return self.Find(c => c.DefenseMax == defense_max);
	}
	/// <summary>
	/// LvMax finders read the second block, columns 37 to 43.
	/// </summary>
	public static ClNewCharacterMst FindAtHitPowerLvMax(this IList<ClNewCharacterMst> self, int hit_power_lv_max)
	{
		return self.Find(c => c.HitPowerLvMax == hit_power_lv_max);
	}
	public static ClNewCharacterMst FindAtHitTechLvMax(this IList<ClNewCharacterMst> self, int hit_tech_lv_max)
	{
		return self.Find(c => c.HitTechLvMax == hit_tech_lv_max);
	}
	public static ClNewCharacterMst FindAtSpeedLvMax(this IList<ClNewCharacterMst> self, int speed_lv_max)
	{
		return self.Find(c => c.SpeedLvMax == speed_lv_max);
	}
	public static ClNewCharacterMst FindAtThrowPowerLvMax(this IList<ClNewCharacterMst> self, int throw_power_lv_max)
	{
		return self.Find(c => c.ThrowPowerLvMax == throw_power_lv_max);
	}
	public static ClNewCharacterMst FindAtThrowTechLvMax(this IList<ClNewCharacterMst> self, int throw_tech_lv_max)
	{
		return self.Find(c => c.ThrowTechLvMax == throw_tech_lv_max);
	}
	public static ClNewCharacterMst FindAtThrowChangeBallLvMax(this IList<ClNewCharacterMst> self, int throw_change_ball_lv_max)
	{
		return self.Find(c => c.ThrowChangeBallLvMax == throw_change_ball_lv_max);
	}
	public static ClNewCharacterMst FindAtDefenseLvMax(this IList<ClNewCharacterMst> self, int defense_lv_max)
	{
		return self.Find(c => c.DefenseLvMax == defense_lv_max);
	}
	public static ClNewCharacterMst FindAtHitPowerMin(this IList<ClNewCharacterMst> self, int hit_power_min)
	{
		return self.Find(c => c.HitPowerMin == hit_power_min);
	}
	public static ClNewCharacterMst FindAtHitTechMin(this IList<ClNewCharacterMst> self, int hit_tech_min)
	{
		return self.Find(c => c.HitTechMin == hit_tech_min);
	}
	public static ClNewCharacterMst FindAtSpeedMin(this IList<ClNewCharacterMst> self, int speed_min)
	{
		return self.Find(c => c.SpeedMin == speed_min);
	}
	public static ClNewCharacterMst FindAtThrowPowerMin(this IList<ClNewCharacterMst> self, int throw_power_min)
	{
		return self.Find(c => c.ThrowPowerMin == throw_power_min);
	}
	public static ClNewCharacterMst FindAtThrowTechMin(this IList<ClNewCharacterMst> self, int throw_tech_min)
	{
		return self.Find(c => c.ThrowTechMin == throw_tech_min);
	}
	public static ClNewCharacterMst FindAtThrowChangeBallMin(this IList<ClNewCharacterMst> self, int throw_change_ball_min)
	{
		return self.Find(c => c.ThrowChangeBallMin == throw_change_ball_min);
	}
	public static ClNewCharacterMst FindAtDefenseMin(this IList<ClNewCharacterMst> self, int defense_min)
	{
		return self.Find(c => c.DefenseMin == defense_min);
	}
	/// <summary>
	/// MaxLv finders read the fourth block, columns 51 to 57. Despite the similar names, these and
	/// the LvMax finders above compare different columns.
	/// </summary>
	public static ClNewCharacterMst FindAtHitPowerMaxLv(this IList<ClNewCharacterMst> self, int hit_power_max_lv)
	{
		return self.Find(c => c.HitPowerMaxLv == hit_power_max_lv);
	}
	public static ClNewCharacterMst FindAtHitTechMaxLv(this IList<ClNewCharacterMst> self, int hit_tech_max_lv)
	{
		return self.Find(c => c.HitTechMaxLv == hit_tech_max_lv);
	}
	public static ClNewCharacterMst FindAtSpeedMaxLv(this IList<ClNewCharacterMst> self, int speed_max_lv)
	{
		return self.Find(c => c.SpeedMaxLv == speed_max_lv);
	}
	public static ClNewCharacterMst FindAtThrowPowerMaxLv(this IList<ClNewCharacterMst> self, int throw_power_max_lv)
	{
		return self.Find(c => c.ThrowPowerMaxLv == throw_power_max_lv);
	}
	public static ClNewCharacterMst FindAtThrowTechMaxLv(this IList<ClNewCharacterMst> self, int throw_tech_max_lv)
	{
		return self.Find(c => c.ThrowTechMaxLv == throw_tech_max_lv);
	}
	public static ClNewCharacterMst FindAtThrowChangeBallMaxLv(this IList<ClNewCharacterMst> self, int throw_change_ball_max_lv)
	{
		return self.Find(c => c.ThrowChangeBallMaxLv == throw_change_ball_max_lv);
	}
	public static ClNewCharacterMst FindAtDefenseMaxLv(this IList<ClNewCharacterMst> self, int defense_max_lv)
	{
		return self.Find(c => c.DefenseMaxLv == defense_max_lv);
	}
	/// <summary>
	/// Per-stat growth finders compare against columns 58 to 64. FindAtGrowth compares only the
	/// single column 19.
	/// </summary>
	public static ClNewCharacterMst FindAtHitPowerGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE hit_power_growth)
	{
		return self.Find(c => c.HitPowerGrowth == hit_power_growth);
	}
	public static ClNewCharacterMst FindAtHitTechGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE hit_tech_growth)
	{
		return self.Find(c => c.HitTechGrowth == hit_tech_growth);
	}
	public static ClNewCharacterMst FindAtSpeedGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE speed_growth)
	{
		return self.Find(c => c.SpeedGrowth == speed_growth);
	}
	public static ClNewCharacterMst FindAtThrowPowerGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_power_growth)
	{
		return self.Find(c => c.ThrowPowerGrowth == throw_power_growth);
	}
	public static ClNewCharacterMst FindAtThrowTechGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_tech_growth)
	{
		return self.Find(c => c.ThrowTechGrowth == throw_tech_growth);
	}
	public static ClNewCharacterMst FindAtThrowChangeBallGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_change_ball_growth)
	{
		return self.Find(c => c.ThrowChangeBallGrowth == throw_change_ball_growth);
	}
	public static ClNewCharacterMst FindAtDefenseGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE defense_growth)
	{
		return self.Find(c => c.DefenseGrowth == defense_growth);
	}
	public static ClNewCharacterMst FindAtSkillSlotNum(this IList<ClNewCharacterMst> self, int skill_slot_num)
	{
		return self.Find(c => c.SkillSlotNum == skill_slot_num);
	}
	/// <summary>
	/// Each default skill finder checks one slot only, so a skill id stored in slot 3 is found by
	/// FindAtDefaultSkill3 but not by the other five. Finding it in any slot means testing all six.
	/// </summary>
	public static ClNewCharacterMst FindAtDefaultSkill1(this IList<ClNewCharacterMst> self, int default_skill_1)
	{
		return self.Find(c => c.DefaultSkill1 == default_skill_1);
	}
	public static ClNewCharacterMst FindAtDefaultSkill2(this IList<ClNewCharacterMst> self, int default_skill_2)
	{
		return self.Find(c => c.DefaultSkill2 == default_skill_2);
	}
	public static ClNewCharacterMst FindAtDefaultSkill3(this IList<ClNewCharacterMst> self, int default_skill_3)
	{
		return self.Find(c => c.DefaultSkill3 == default_skill_3);
	}
	public static ClNewCharacterMst FindAtDefaultSkill4(this IList<ClNewCharacterMst> self, int default_skill_4)
	{
		return self.Find(c => c.DefaultSkill4 == default_skill_4);
	}
	public static ClNewCharacterMst FindAtDefaultSkill5(this IList<ClNewCharacterMst> self, int default_skill_5)
	{
		return self.Find(c => c.DefaultSkill5 == default_skill_5);
	}
	public static ClNewCharacterMst FindAtDefaultSkill6(this IList<ClNewCharacterMst> self, int default_skill_6)
	{
		return self.Find(c => c.DefaultSkill6 == default_skill_6);
	}
	/// <summary>
	/// Rank finders compare the thirteen RANK columns one at a time. FindAtPitcher reads column 72,
	/// while FindAtPitcherStarter and the other three pitcher-role finders read columns 81 to 84.
	/// </summary>
	public static ClNewCharacterMst FindAtPitcher(this IList<ClNewCharacterMst> self, RANK pitcher)
	{
		return self.Find(c => c.Pitcher == pitcher);
	}
	public static ClNewCharacterMst FindAtCatcher(this IList<ClNewCharacterMst> self, RANK catcher)
	{
		return self.Find(c => c.Catcher == catcher);
	}
	public static ClNewCharacterMst FindAtFirstBaseman(this IList<ClNewCharacterMst> self, RANK first_baseman)
	{
		return self.Find(c => c.FirstBaseman == first_baseman);
	}
	public static ClNewCharacterMst FindAtSecondBaseman(this IList<ClNewCharacterMst> self, RANK second_baseman)
	{
		return self.Find(c => c.SecondBaseman == second_baseman);
	}
	public static ClNewCharacterMst FindAtThirdBaseman(this IList<ClNewCharacterMst> self, RANK third_baseman)
	{
		return self.Find(c => c.ThirdBaseman == third_baseman);
	}
	public static ClNewCharacterMst FindAtShortstop(this IList<ClNewCharacterMst> self, RANK shortstop)
	{
		return self.Find(c => c.Shortstop == shortstop);
	}
	public static ClNewCharacterMst FindAtLeftFielder(this IList<ClNewCharacterMst> self, RANK left_fielder)
	{
		return self.Find(c => c.LeftFielder == left_fielder);
	}
	public static ClNewCharacterMst FindAtCenterFielder(this IList<ClNewCharacterMst> self, RANK center_fielder)
	{
		return self.Find(c => c.CenterFielder == center_fielder);
	}
	public static ClNewCharacterMst FindAtRightFielder(this IList<ClNewCharacterMst> self, RANK right_fielder)
	{
		return self.Find(c => c.RightFielder == right_fielder);
	}
	public static ClNewCharacterMst FindAtPitcherStarter(this IList<ClNewCharacterMst> self, RANK pitcher_starter)
	{
		return self.Find(c => c.PitcherStarter == pitcher_starter);
	}
	public static ClNewCharacterMst FindAtPitcherRelief(this IList<ClNewCharacterMst> self, RANK pitcher_relief)
	{
		return self.Find(c => c.PitcherRelief == pitcher_relief);
	}
	public static ClNewCharacterMst FindAtPitcherSetupper(this IList<ClNewCharacterMst> self, RANK pitcher_setupper)
	{
		return self.Find(c => c.PitcherSetupper == pitcher_setupper);
	}
	public static ClNewCharacterMst FindAtPitcherCloser(this IList<ClNewCharacterMst> self, RANK pitcher_closer)
	{
		return self.Find(c => c.PitcherCloser == pitcher_closer);
	}
	/// <summary>
	/// The last single-row finder, on column 85.
	/// </summary>
	public static ClNewCharacterMst FindAtImageId(this IList<ClNewCharacterMst> self, int image_id)
	{
		return self.Find(c => c.ImageId == image_id);
	}

	/// <summary>
	/// Mirrors the FindAt set column for column, but each method passes its equality test to a
	/// FindAll extension that returns an array of every matching row. On Items, a card id that
	/// appears on two lines comes back as two rows, since the parse does not reject duplicates.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtCardId(this IList<ClNewCharacterMst> self, int card_id)
	{
		return self.FindAll(c => c.CardId == card_id);
	}
	public static ClNewCharacterMst[] FindAllAtCharaId(this IList<ClNewCharacterMst> self, int chara_id)
	{
		return self.FindAll(c => c.CharaId == chara_id);
	}
	/// <summary>
	/// With 98 this returns exactly the rows that ItemsWithoutCom removes.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtVarsion(this IList<ClNewCharacterMst> self, int varsion)
	{
		return self.FindAll(c => c.Varsion == varsion);
	}
	/// <summary>
	/// Rare1List to Rare6List call this on ItemsWithoutCom with the six RARE values.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtRare(this IList<ClNewCharacterMst> self, RARE rare)
	{
		return self.FindAll(c => c.Rare == rare);
	}
	public static ClNewCharacterMst[] FindAllAtRoute(this IList<ClNewCharacterMst> self, ROUTE_TYPE route)
	{
		return self.FindAll(c => c.Route == route);
	}
	/// <summary>
	/// Exact, case-sensitive match; a partial name or a name differing only in case finds nothing.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtLastName(this IList<ClNewCharacterMst> self, string last_name)
	{
		return self.FindAll(c => c.LastName == last_name);
	}
	public static ClNewCharacterMst[] FindAllAtFirstName(this IList<ClNewCharacterMst> self, string first_name)
	{
		return self.FindAll(c => c.FirstName == first_name);
	}
	public static ClNewCharacterMst[] FindAllAtHuriganaName(this IList<ClNewCharacterMst> self, string hurigana_name)
	{
		return self.FindAll(c => c.HuriganaName == hurigana_name);
	}
	public static ClNewCharacterMst[] FindAllAtBirthPlace(this IList<ClNewCharacterMst> self, BIRTH_PLACE birth_place)
	{
		return self.FindAll(c => c.BirthPlace == birth_place);
	}
	/// <summary>
	/// RealTeamId01List to RealTeamId12List call this with the literals 1 to 12.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtRealTeamId(this IList<ClNewCharacterMst> self, int real_team_id)
	{
		return self.FindAll(c => c.RealTeamId == real_team_id);
	}
	public static ClNewCharacterMst[] FindAllAtRealUniformNumber(this IList<ClNewCharacterMst> self, int real_uniform_number)
	{
		return self.FindAll(c => c.RealUniformNumber == real_uniform_number);
	}
	/// <summary>
	/// PitcherList, CatcherList and the other per-position lists call this, always on
	/// ItemsWithoutCom.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtPosition(this IList<ClNewCharacterMst> self, DEF_POSITION position)
	{
		return self.FindAll(c => c.Position == position);
	}
	public static ClNewCharacterMst[] FindAllAtNationality(this IList<ClNewCharacterMst> self, NATIONALITY_TYPE nationality)
	{
		return self.FindAll(c => c.Nationality == nationality);
	}
	public static ClNewCharacterMst[] FindAllAtBattingSide(this IList<ClNewCharacterMst> self, USE_HAND_TYPE batting_side)
	{
		return self.FindAll(c => c.BattingSide == batting_side);
	}
	public static ClNewCharacterMst[] FindAllAtThrowForm(this IList<ClNewCharacterMst> self, THROW_FORM_TYPE throw_form)
	{
		return self.FindAll(c => c.ThrowForm == throw_form);
	}
	public static ClNewCharacterMst[] FindAllAtThrowSide(this IList<ClNewCharacterMst> self, USE_HAND_TYPE throw_side)
	{
		return self.FindAll(c => c.ThrowSide == throw_side);
	}
	public static ClNewCharacterMst[] FindAllAtLevelMax(this IList<ClNewCharacterMst> self, int level_max)
	{
		return self.FindAll(c => c.LevelMax == level_max);
	}
	public static ClNewCharacterMst[] FindAllAtLevelLimit(this IList<ClNewCharacterMst> self, int level_limit)
	{
		return self.FindAll(c => c.LevelLimit == level_limit);
	}
	public static ClNewCharacterMst[] FindAllAtLevelLimitUpperValue(this IList<ClNewCharacterMst> self, int level_limit_upper_value)
	{
		return self.FindAll(c => c.LevelLimitUpperValue == level_limit_upper_value);
	}
	public static ClNewCharacterMst[] FindAllAtGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE growth)
	{
		return self.FindAll(c => c.Growth == growth);
	}
	public static ClNewCharacterMst[] FindAllAtStamina(this IList<ClNewCharacterMst> self, int stamina)
	{
		return self.FindAll(c => c.Stamina == stamina);
	}
	public static ClNewCharacterMst[] FindAllAtTensionType(this IList<ClNewCharacterMst> self, TENSION_CHANGE_TYPE tension_type)
	{
		return self.FindAll(c => c.TensionType == tension_type);
	}
	public static ClNewCharacterMst[] FindAllAtTensionInit(this IList<ClNewCharacterMst> self, int tension_init)
	{
		return self.FindAll(c => c.TensionInit == tension_init);
	}
	public static ClNewCharacterMst[] FindAllAtContractMax(this IList<ClNewCharacterMst> self, int contract_max)
	{
		return self.FindAll(c => c.ContractMax == contract_max);
	}
	public static ClNewCharacterMst[] FindAllAtContractMin(this IList<ClNewCharacterMst> self, int contract_min)
	{
		return self.FindAll(c => c.ContractMin == contract_min);
	}
	public static ClNewCharacterMst[] FindAllAtGrowthItemUseMax(this IList<ClNewCharacterMst> self, int growth_item_use_max)
	{
		return self.FindAll(c => c.GrowthItemUseMax == growth_item_use_max);
	}
	public static ClNewCharacterMst[] FindAllAtSellValueMin(this IList<ClNewCharacterMst> self, int sell_value_min)
	{
		return self.FindAll(c => c.SellValueMin == sell_value_min);
	}
	public static ClNewCharacterMst[] FindAllAtExpValueMin(this IList<ClNewCharacterMst> self, int exp_value_min)
	{
		return self.FindAll(c => c.ExpValueMin == exp_value_min);
	}
	public static ClNewCharacterMst[] FindAllAtChangeBallType(this IList<ClNewCharacterMst> self, CHANGE_BALL_TYPE change_ball_type)
	{
		return self.FindAll(c => c.ChangeBallType == change_ball_type);
	}
	public static ClNewCharacterMst[] FindAllAtSugorokuMove(this IList<ClNewCharacterMst> self, int sugoroku_move)
	{
		return self.FindAll(c => c.SugorokuMove == sugoroku_move);
	}
	public static ClNewCharacterMst[] FindAllAtHitPowerMax(this IList<ClNewCharacterMst> self, int hit_power_max)
	{
		return self.FindAll(c => c.HitPowerMax == hit_power_max);
	}
	public static ClNewCharacterMst[] FindAllAtHitTechMax(this IList<ClNewCharacterMst> self, int hit_tech_max)
	{
		return self.FindAll(c => c.HitTechMax == hit_tech_max);
	}
	public static ClNewCharacterMst[] FindAllAtSpeedMax(this IList<ClNewCharacterMst> self, int speed_max)
	{
		return self.FindAll(c => c.SpeedMax == speed_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowPowerMax(this IList<ClNewCharacterMst> self, int throw_power_max)
	{
		return self.FindAll(c => c.ThrowPowerMax == throw_power_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowTechMax(this IList<ClNewCharacterMst> self, int throw_tech_max)
	{
		return self.FindAll(c => c.ThrowTechMax == throw_tech_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowChangeBallMax(this IList<ClNewCharacterMst> self, int throw_change_ball_max)
	{
		return self.FindAll(c => c.ThrowChangeBallMax == throw_change_ball_max);
	}
	public static ClNewCharacterMst[] FindAllAtDefenseMax(this IList<ClNewCharacterMst> self, int defense_max)
	{
		return self.FindAll(c => c.DefenseMax == defense_max);
	}
	public static ClNewCharacterMst[] FindAllAtHitPowerLvMax(this IList<ClNewCharacterMst> self, int hit_power_lv_max)
	{
		return self.FindAll(c => c.HitPowerLvMax == hit_power_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtHitTechLvMax(this IList<ClNewCharacterMst> self, int hit_tech_lv_max)
	{
		return self.FindAll(c => c.HitTechLvMax == hit_tech_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtSpeedLvMax(this IList<ClNewCharacterMst> self, int speed_lv_max)
	{
		return self.FindAll(c => c.SpeedLvMax == speed_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowPowerLvMax(this IList<ClNewCharacterMst> self, int throw_power_lv_max)
	{
		return self.FindAll(c => c.ThrowPowerLvMax == throw_power_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowTechLvMax(this IList<ClNewCharacterMst> self, int throw_tech_lv_max)
	{
		return self.FindAll(c => c.ThrowTechLvMax == throw_tech_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtThrowChangeBallLvMax(this IList<ClNewCharacterMst> self, int throw_change_ball_lv_max)
	{
		return self.FindAll(c => c.ThrowChangeBallLvMax == throw_change_ball_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtDefenseLvMax(this IList<ClNewCharacterMst> self, int defense_lv_max)
	{
		return self.FindAll(c => c.DefenseLvMax == defense_lv_max);
	}
	public static ClNewCharacterMst[] FindAllAtHitPowerMin(this IList<ClNewCharacterMst> self, int hit_power_min)
	{
		return self.FindAll(c => c.HitPowerMin == hit_power_min);
	}
	public static ClNewCharacterMst[] FindAllAtHitTechMin(this IList<ClNewCharacterMst> self, int hit_tech_min)
	{
		return self.FindAll(c => c.HitTechMin == hit_tech_min);
	}
	public static ClNewCharacterMst[] FindAllAtSpeedMin(this IList<ClNewCharacterMst> self, int speed_min)
	{
		return self.FindAll(c => c.SpeedMin == speed_min);
	}
	public static ClNewCharacterMst[] FindAllAtThrowPowerMin(this IList<ClNewCharacterMst> self, int throw_power_min)
	{
		return self.FindAll(c => c.ThrowPowerMin == throw_power_min);
	}
	public static ClNewCharacterMst[] FindAllAtThrowTechMin(this IList<ClNewCharacterMst> self, int throw_tech_min)
	{
		return self.FindAll(c => c.ThrowTechMin == throw_tech_min);
	}
	public static ClNewCharacterMst[] FindAllAtThrowChangeBallMin(this IList<ClNewCharacterMst> self, int throw_change_ball_min)
	{
		return self.FindAll(c => c.ThrowChangeBallMin == throw_change_ball_min);
	}
	public static ClNewCharacterMst[] FindAllAtDefenseMin(this IList<ClNewCharacterMst> self, int defense_min)
	{
		return self.FindAll(c => c.DefenseMin == defense_min);
	}
	public static ClNewCharacterMst[] FindAllAtHitPowerMaxLv(this IList<ClNewCharacterMst> self, int hit_power_max_lv)
	{
		return self.FindAll(c => c.HitPowerMaxLv == hit_power_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtHitTechMaxLv(this IList<ClNewCharacterMst> self, int hit_tech_max_lv)
	{
		return self.FindAll(c => c.HitTechMaxLv == hit_tech_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtSpeedMaxLv(this IList<ClNewCharacterMst> self, int speed_max_lv)
	{
		return self.FindAll(c => c.SpeedMaxLv == speed_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtThrowPowerMaxLv(this IList<ClNewCharacterMst> self, int throw_power_max_lv)
	{
		return self.FindAll(c => c.ThrowPowerMaxLv == throw_power_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtThrowTechMaxLv(this IList<ClNewCharacterMst> self, int throw_tech_max_lv)
	{
		return self.FindAll(c => c.ThrowTechMaxLv == throw_tech_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtThrowChangeBallMaxLv(this IList<ClNewCharacterMst> self, int throw_change_ball_max_lv)
	{
		return self.FindAll(c => c.ThrowChangeBallMaxLv == throw_change_ball_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtDefenseMaxLv(this IList<ClNewCharacterMst> self, int defense_max_lv)
	{
		return self.FindAll(c => c.DefenseMaxLv == defense_max_lv);
	}
	public static ClNewCharacterMst[] FindAllAtHitPowerGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE hit_power_growth)
	{
		return self.FindAll(c => c.HitPowerGrowth == hit_power_growth);
	}
	public static ClNewCharacterMst[] FindAllAtHitTechGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE hit_tech_growth)
	{
		return self.FindAll(c => c.HitTechGrowth == hit_tech_growth);
	}
	public static ClNewCharacterMst[] FindAllAtSpeedGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE speed_growth)
	{
		return self.FindAll(c => c.SpeedGrowth == speed_growth);
	}
	public static ClNewCharacterMst[] FindAllAtThrowPowerGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_power_growth)
	{
		return self.FindAll(c => c.ThrowPowerGrowth == throw_power_growth);
	}
	public static ClNewCharacterMst[] FindAllAtThrowTechGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_tech_growth)
	{
		return self.FindAll(c => c.ThrowTechGrowth == throw_tech_growth);
	}
	public static ClNewCharacterMst[] FindAllAtThrowChangeBallGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE throw_change_ball_growth)
	{
		return self.FindAll(c => c.ThrowChangeBallGrowth == throw_change_ball_growth);
	}
	public static ClNewCharacterMst[] FindAllAtDefenseGrowth(this IList<ClNewCharacterMst> self, GROWTH_TYPE defense_growth)
	{
		return self.FindAll(c => c.DefenseGrowth == defense_growth);
	}
	public static ClNewCharacterMst[] FindAllAtSkillSlotNum(this IList<ClNewCharacterMst> self, int skill_slot_num)
	{
		return self.FindAll(c => c.SkillSlotNum == skill_slot_num);
	}
	/// <summary>
	/// Like FindAtDefaultSkill1, each of these six checks one slot. Collecting the rows that carry
	/// a skill in any slot means combining all six results.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtDefaultSkill1(this IList<ClNewCharacterMst> self, int default_skill_1)
	{
		return self.FindAll(c => c.DefaultSkill1 == default_skill_1);
	}
	public static ClNewCharacterMst[] FindAllAtDefaultSkill2(this IList<ClNewCharacterMst> self, int default_skill_2)
	{
		return self.FindAll(c => c.DefaultSkill2 == default_skill_2);
	}
	public static ClNewCharacterMst[] FindAllAtDefaultSkill3(this IList<ClNewCharacterMst> self, int default_skill_3)
	{
		return self.FindAll(c => c.DefaultSkill3 == default_skill_3);
	}
	public static ClNewCharacterMst[] FindAllAtDefaultSkill4(this IList<ClNewCharacterMst> self, int default_skill_4)
	{
		return self.FindAll(c => c.DefaultSkill4 == default_skill_4);
	}
	public static ClNewCharacterMst[] FindAllAtDefaultSkill5(this IList<ClNewCharacterMst> self, int default_skill_5)
	{
		return self.FindAll(c => c.DefaultSkill5 == default_skill_5);
	}
	public static ClNewCharacterMst[] FindAllAtDefaultSkill6(this IList<ClNewCharacterMst> self, int default_skill_6)
	{
		return self.FindAll(c => c.DefaultSkill6 == default_skill_6);
	}
	/// <summary>
	/// Rank searches return rows holding exactly that rank in one column. No ordering of RANK
	/// values is used, so matching a rank or anything above it needs a separate filter.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtPitcher(this IList<ClNewCharacterMst> self, RANK pitcher)
	{
		return self.FindAll(c => c.Pitcher == pitcher);
	}
	public static ClNewCharacterMst[] FindAllAtCatcher(this IList<ClNewCharacterMst> self, RANK catcher)
	{
		return self.FindAll(c => c.Catcher == catcher);
	}
	public static ClNewCharacterMst[] FindAllAtFirstBaseman(this IList<ClNewCharacterMst> self, RANK first_baseman)
	{
		return self.FindAll(c => c.FirstBaseman == first_baseman);
	}
	public static ClNewCharacterMst[] FindAllAtSecondBaseman(this IList<ClNewCharacterMst> self, RANK second_baseman)
	{
		return self.FindAll(c => c.SecondBaseman == second_baseman);
	}
	public static ClNewCharacterMst[] FindAllAtThirdBaseman(this IList<ClNewCharacterMst> self, RANK third_baseman)
	{
		return self.FindAll(c => c.ThirdBaseman == third_baseman);
	}
	public static ClNewCharacterMst[] FindAllAtShortstop(this IList<ClNewCharacterMst> self, RANK shortstop)
	{
		return self.FindAll(c => c.Shortstop == shortstop);
	}
	public static ClNewCharacterMst[] FindAllAtLeftFielder(this IList<ClNewCharacterMst> self, RANK left_fielder)
	{
		return self.FindAll(c => c.LeftFielder == left_fielder);
	}
	public static ClNewCharacterMst[] FindAllAtCenterFielder(this IList<ClNewCharacterMst> self, RANK center_fielder)
	{
		return self.FindAll(c => c.CenterFielder == center_fielder);
	}
	public static ClNewCharacterMst[] FindAllAtRightFielder(this IList<ClNewCharacterMst> self, RANK right_fielder)
	{
		return self.FindAll(c => c.RightFielder == right_fielder);
	}
	public static ClNewCharacterMst[] FindAllAtPitcherStarter(this IList<ClNewCharacterMst> self, RANK pitcher_starter)
	{
		return self.FindAll(c => c.PitcherStarter == pitcher_starter);
	}
	public static ClNewCharacterMst[] FindAllAtPitcherRelief(this IList<ClNewCharacterMst> self, RANK pitcher_relief)
	{
		return self.FindAll(c => c.PitcherRelief == pitcher_relief);
	}
	public static ClNewCharacterMst[] FindAllAtPitcherSetupper(this IList<ClNewCharacterMst> self, RANK pitcher_setupper)
	{
		return self.FindAll(c => c.PitcherSetupper == pitcher_setupper);
	}
	public static ClNewCharacterMst[] FindAllAtPitcherCloser(this IList<ClNewCharacterMst> self, RANK pitcher_closer)
	{
		return self.FindAll(c => c.PitcherCloser == pitcher_closer);
	}
	/// <summary>
	/// The last array finder, on column 85.
	/// </summary>
	public static ClNewCharacterMst[] FindAllAtImageId(this IList<ClNewCharacterMst> self, int image_id)
	{
		return self.FindAll(c => c.ImageId == image_id);
	}

	/// <summary>
	/// The only lookup that reads mTable directly. It searches every row, Varsion 98 included, and
	/// Array.Find returns the first matching row in table order, or null when none matches.
	/// Array.Find throws ArgumentNullException on a null array, so a loader must have set mTable
	/// first.
	/// </summary>
	public static ClNewCharacterMst Find(int card_id)
	{
		return Array.Find(mTable, c => c.CardId == card_id);
	}
	
	/// <summary>
	/// Rebuilt on every read: it scans all of Items, keeps the rows whose Varsion is not 98 in
	/// their original order, and allocates a new array. Each list below calls it again, and each
	/// card-id list calls its own list, so reading a property inside a loop repeats the full scan
	/// every time. Before any load, Where receives a null Items and throws.
	/// </summary>
	public static ClNewCharacterMst[] ItemsWithoutCom { get { return Items.Where(c => c.Varsion != 98).ToArray(); } }
	/// <summary>
	/// Position lists test the position column alone. StarterList to CloserList below filter on
	/// PitcherProper instead, not on this column.
	/// </summary>
	public static ClNewCharacterMst[] PitcherList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_1_PITCHER); } }
	/// <summary>
	/// Filters on each row's PitcherProper value, not on the RANK columns 81 to 84. Each of these
	/// four lists keeps the rows equal to one PITCHER_TYPE.
	/// </summary>
	public static ClNewCharacterMst[] StarterList { get { return ItemsWithoutCom.Where(c => c.PitcherProper == PITCHER_TYPE.STARTER).ToArray(); } }
	public static ClNewCharacterMst[] ReliefList { get { return ItemsWithoutCom.Where(c => c.PitcherProper == PITCHER_TYPE.RELIEF).ToArray(); } }
	public static ClNewCharacterMst[] SetupperList { get { return ItemsWithoutCom.Where(c => c.PitcherProper == PITCHER_TYPE.SETUPPER).ToArray(); } }
	public static ClNewCharacterMst[] CloserList { get { return ItemsWithoutCom.Where(c => c.PitcherProper == PITCHER_TYPE.CLOSER).ToArray(); } }
	/// <summary>
	/// Uses != against the same position that PitcherList tests with ==, so the two lists split
	/// ItemsWithoutCom: every row is in exactly one of them. With 300 rows of which 120 are
	/// pitchers, FielderList holds the other 180.
	/// </summary>
	public static ClNewCharacterMst[] FielderList { get { return ItemsWithoutCom.Where(c => c.Position != DEF_POSITION.NO_1_PITCHER).ToArray(); } }
	/// <summary>
	/// Each per-position list keeps rows whose single position column equals one DEF_POSITION. A
	/// row appears under one position only, whatever its RANK values for other positions.
	/// </summary>
	public static ClNewCharacterMst[] CatcherList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_2_CATCHER); } }
	public static ClNewCharacterMst[] FirstList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_3_FIRST); } }
	public static ClNewCharacterMst[] SecondList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_4_SECOND); } }
	public static ClNewCharacterMst[] ThirdList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_5_THIRD); } }
	public static ClNewCharacterMst[] ShortList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_6_SHORT); } }
	public static ClNewCharacterMst[] LeftList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_7_LEFT); } }
	public static ClNewCharacterMst[] CenterList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_8_CENTER); } }
	public static ClNewCharacterMst[] RightList { get { return ItemsWithoutCom.FindAllAtPosition(DEF_POSITION.NO_9_RIGHT); } }
	/// <summary>
	/// RareN lists the cards of RARE_N. A card with any other RARE value appears in none of the six lists.
	/// </summary>
	public static ClNewCharacterMst[] Rare1List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_1); } }
	public static ClNewCharacterMst[] Rare2List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_2); } }
	public static ClNewCharacterMst[] Rare3List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_3); } }
	public static ClNewCharacterMst[] Rare4List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_4); } }
	public static ClNewCharacterMst[] Rare5List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_5); } }
	public static ClNewCharacterMst[] Rare6List { get { return ItemsWithoutCom.FindAllAtRare(RARE.RARE_6); } }
	/// <summary>
	/// Team lists match the literal ids 1 to 12. A row with any other team id, 0 included, is in
	/// none of them.
	/// </summary>
	public static ClNewCharacterMst[] RealTeamId01List { get { return ItemsWithoutCom.FindAllAtRealTeamId(1); } }
	public static ClNewCharacterMst[] RealTeamId02List { get { return ItemsWithoutCom.FindAllAtRealTeamId(2); } }
	public static ClNewCharacterMst[] RealTeamId03List { get { return ItemsWithoutCom.FindAllAtRealTeamId(3); } }
	public static ClNewCharacterMst[] RealTeamId04List { get { return ItemsWithoutCom.FindAllAtRealTeamId(4); } }
	public static ClNewCharacterMst[] RealTeamId05List { get { return ItemsWithoutCom.FindAllAtRealTeamId(5); } }
	public static ClNewCharacterMst[] RealTeamId06List { get { return ItemsWithoutCom.FindAllAtRealTeamId(6); } }
	public static ClNewCharacterMst[] RealTeamId07List { get { return ItemsWithoutCom.FindAllAtRealTeamId(7); } }
	public static ClNewCharacterMst[] RealTeamId08List { get { return ItemsWithoutCom.FindAllAtRealTeamId(8); } }
	public static ClNewCharacterMst[] RealTeamId09List { get { return ItemsWithoutCom.FindAllAtRealTeamId(9); } }
	public static ClNewCharacterMst[] RealTeamId10List { get { return ItemsWithoutCom.FindAllAtRealTeamId(10); } }
	public static ClNewCharacterMst[] RealTeamId11List { get { return ItemsWithoutCom.FindAllAtRealTeamId(11); } }
	public static ClNewCharacterMst[] RealTeamId12List { get { return ItemsWithoutCom.FindAllAtRealTeamId(12); } }

	/// <summary>
	/// Holds the card ids of every row except those with Varsion 98, in table order; an id repeated
	/// in the text appears twice.
	/// </summary>
	public static int[] CardIdList { get { return ItemsWithoutCom.Select(c => c.CardId).ToArray(); } }
	/// <summary>
	/// Each card-id list projects its matching row list, so it has the same length and order as
	/// that list. For example, PitcherCardIdList[i] equals PitcherList[i].CardId.
	/// </summary>
	public static int[] PitcherCardIdList { get { return PitcherList.Select(c => c.CardId).ToArray(); } }
	public static int[] StarterCardIdList { get { return StarterList.Select(c => c.CardId).ToArray(); } }
	public static int[] ReliefCardIdList { get { return ReliefList.Select(c => c.CardId).ToArray(); } }
	public static int[] SetupperCardIdList { get { return SetupperList.Select(c => c.CardId).ToArray(); } }
	public static int[] CloserCardIdList { get { return CloserList.Select(c => c.CardId).ToArray(); } }
	public static int[] FielderCardIdList { get { return FielderList.Select(c => c.CardId).ToArray(); } }
	public static int[] CatcherCardIdList { get { return CatcherList.Select(c => c.CardId).ToArray(); } }
	public static int[] FirstCardIdList { get { return FirstList.Select(c => c.CardId).ToArray(); } }
	public static int[] SecondCardIdList { get { return SecondList.Select(c => c.CardId).ToArray(); } }
	public static int[] ThirdCardIdList { get { return ThirdList.Select(c => c.CardId).ToArray(); } }
	public static int[] ShortCardIdList { get { return ShortList.Select(c => c.CardId).ToArray(); } }
	public static int[] LeftCardIdList { get { return LeftList.Select(c => c.CardId).ToArray(); } }
	public static int[] CenterCardIdList { get { return CenterList.Select(c => c.CardId).ToArray(); } }
	public static int[] RightCardIdList { get { return RightList.Select(c => c.CardId).ToArray(); } }
	/// <summary>
	/// Rare card-id lists follow the rare lists, so a row whose rarity is none of RARE_1 to RARE_6
	/// has its id in none of them.
	/// </summary>
	public static int[] Rare1CardIdList { get { return Rare1List.Select(c => c.CardId).ToArray(); } }
	public static int[] Rare2CardIdList { get { return Rare2List.Select(c => c.CardId).ToArray(); } }
	public static int[] Rare3CardIdList { get { return Rare3List.Select(c => c.CardId).ToArray(); } }
	public static int[] Rare4CardIdList { get { return Rare4List.Select(c => c.CardId).ToArray(); } }
	public static int[] Rare5CardIdList { get { return Rare5List.Select(c => c.CardId).ToArray(); } }
	public static int[] Rare6CardIdList { get { return Rare6List.Select(c => c.CardId).ToArray(); } }
	/// <summary>
	/// Team card-id lists likewise cover only team ids 1 to 12.
	/// </summary>
	public static int[] RealTeamId01CardIdList { get { return RealTeamId01List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId02CardIdList { get { return RealTeamId02List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId03CardIdList { get { return RealTeamId03List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId04CardIdList { get { return RealTeamId04List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId05CardIdList { get { return RealTeamId05List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId06CardIdList { get { return RealTeamId06List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId07CardIdList { get { return RealTeamId07List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId08CardIdList { get { return RealTeamId08List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId09CardIdList { get { return RealTeamId09List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId10CardIdList { get { return RealTeamId10List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId11CardIdList { get { return RealTeamId11List.Select(c => c.CardId).ToArray(); } }
	public static int[] RealTeamId12CardIdList { get { return RealTeamId12List.Select(c => c.CardId).ToArray(); } }

	/// <summary>
	/// Casts to int and reuses Find(int). In C#'s default unchecked context, a ulong keeps only its
	/// low 32 bits, so 4294967297 becomes 1 and finds the row with card id 1.
	/// </summary>
	public static ClNewCharacterMst Find(ulong cardId) { return Find((int)cardId); }
	/// <summary>
	/// In the default unchecked context, a uint above int.MaxValue wraps to a negative int, so
	/// 4294967295 becomes -1 and the search runs for card id -1.
	/// </summary>
	public static ClNewCharacterMst Find(uint cardId) { return Find((int)cardId); }
	/// <summary>
	/// Picks from ItemsWithoutCom, so the card id of a Varsion 98 row is never returned. Each call
	/// repeats the full scan before ElementAtRandom chooses one of the rows.
	/// </summary>
	public static int GetCardIdAtRandom() { return ItemsWithoutCom.ElementAtRandom().CardId; }
}


}
