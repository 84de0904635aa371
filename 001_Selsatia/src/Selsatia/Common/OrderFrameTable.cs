using System;

namespace Selsatia.Common
{
	/// <summary>
	/// 野手携帯データ
	/// </summary>
	public class BattingOrderFrameData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BattingOrderFrameData(MATCH_MEMBER_TYPE type, BENCH_TYPE benchType,  string spriteName)
		{
			// FindBatter matches on the pair of Type and BenchType.
			Type = type;
			BenchType = benchType;
			SpriteName = spriteName;
		}

		/// <summary>
		/// メンバータイプ
		/// </summary>
		public MATCH_MEMBER_TYPE Type { get; private set; }

		/// <summary>
		/// ベンチタイプ
		/// </summary>
		public BENCH_TYPE BenchType { get; private set; }

		/// <summary>
		/// スプライト名
		/// </summary>
		public string SpriteName { get; private set; }
	}

	/// <summary>
	/// ピッチャー
	/// </summary>
	public class PitcherOrderFrameData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PitcherOrderFrameData(MATCH_MEMBER_TYPE type, PITCHER_TYPE pitcherType,  string spriteName)
		{
			// FindPitcher matches on PitcherType alone.
			Type = type;
			PitcherType = pitcherType;
			SpriteName = spriteName;
		}

		/// <summary>
		/// メンバータイプ
		/// </summary>
		public MATCH_MEMBER_TYPE Type { get; private set; }

		/// <summary>
		/// ピッチャータイプ
		/// </summary>
		public PITCHER_TYPE PitcherType { get; private set; }

		/// <summary>
		/// スプライト名
		/// </summary>
		public string SpriteName { get; private set; }
	}

	/// <summary>
	/// データテーブル
	/// </summary>
	public static class OrderFrameTable
	{
		#region Batter
		/// <summary>
		/// 野手
		/// </summary>
		private static BattingOrderFrameData[] mBatterTable = new BattingOrderFrameData[]
		{
			new BattingOrderFrameData(MATCH_MEMBER_TYPE.STARTING, BENCH_TYPE.NONE, AtlasConst.CommonUI.order_category_battingorder),

			new BattingOrderFrameData(MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.NONE, AtlasConst.CommonUI.order_category_reserve),
			new BattingOrderFrameData(MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.PINCH_HITTER, AtlasConst.CommonUI.order_category_pinchhitter),
			new BattingOrderFrameData(MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.SUBSTITUTE_RUNNER, AtlasConst.CommonUI.order_category_substituterunner),
			new BattingOrderFrameData(MATCH_MEMBER_TYPE.BENCH, BENCH_TYPE.DEFENSE_PERSONNEL, AtlasConst.CommonUI.order_category_defense),

			new BattingOrderFrameData(MATCH_MEMBER_TYPE.TRAINING, BENCH_TYPE.NONE, AtlasConst.CommonUI.order_category_nurture),
		};
		#endregion

		#region Pitcher
		/// <summary>
		/// ピッチャー
		/// </summary>
		private static PitcherOrderFrameData[] mPitcherTable = new PitcherOrderFrameData[]
		{
			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.STARTING, PITCHER_TYPE.STARTER, AtlasConst.CommonUI.order_category_starter),
			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.BENCH, PITCHER_TYPE.STARTER, AtlasConst.CommonUI.order_category_starter),
			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.BENCH, PITCHER_TYPE.RELIEF, AtlasConst.CommonUI.order_category_relief),
			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.BENCH, PITCHER_TYPE.SETUPPER, AtlasConst.CommonUI.order_category_setup),
			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.BENCH, PITCHER_TYPE.CLOSER, AtlasConst.CommonUI.order_category_closer),


			new PitcherOrderFrameData(MATCH_MEMBER_TYPE.TRAINING, PITCHER_TYPE.NONE, AtlasConst.CommonUI.order_category_nurture),
		};
		#endregion

		#region Methods

		/// <summary>
		/// 野手携帯データを検索します。
		/// </summary>
		public static BattingOrderFrameData FindBatter(MATCH_MEMBER_TYPE type, BENCH_TYPE benchType = BENCH_TYPE.NONE)
		{
			// Returns the row matching both values, or null when none does. With the default NONE
			// bench type, STARTING, BENCH and TRAINING each have a row. Bench types other
			// than NONE exist only under BENCH.
			return Array.Find(mBatterTable, d => d.Type == type && d.BenchType == benchType);
		}

		/// <summary>
		/// ピッチャー携帯データを検索します。
		/// </summary>
		public static PitcherOrderFrameData FindPitcher(PITCHER_TYPE pitcherType)
		{
			// The member type is ignored and the first match wins. STARTER always returns the
			// STARTING row, although both starter rows use the same sprite. NONE returns the
			// TRAINING row, and an unlisted type returns null.
			return Array.Find(mPitcherTable, d => d.PitcherType == pitcherType);
		}

		#endregion
	}
}
