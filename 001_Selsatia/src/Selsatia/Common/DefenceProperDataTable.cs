using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 適正表データ
	/// </summary>
	public class DefenceProperData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DefenceProperData(DEF_POSITION type, string textureName)
		{
			PositionType = type;
			TextureName = textureName;
		}

		/// <summary>
		/// ポジションを取得します。
		/// </summary>
		public DEF_POSITION PositionType { get; private set; }

		/// <summary>
		/// テクスチャ名を取得します。
		/// </summary>
		public string TextureName { get; private set; }
	}

	/// <summary>
	/// 適正表
	/// </summary>
	public static class DefenceProperDataTable
	{
		/// <summary>
		/// 守備ランク画像名リスト
		/// </summary>
		private static readonly Dictionary<RANK, string> mRankTable;
		
		/// <summary>
		/// テキスト名リスト
		/// </summary>
		private static readonly DefenceProperData[] mTable;

		static DefenceProperDataTable()
		{
			// S maps to main, A to C map to sub, and D and NONE map to off. The suffix fills the {0}
			// slot, so P at rank A gives draft_icon_position_p_sub. A rank missing from this table
			// throws KeyNotFoundException.
			var rankTable = new Dictionary<RANK, string>();
			rankTable.Add(RANK.S, "main");
			rankTable.Add(RANK.A, "sub");
			rankTable.Add(RANK.B, "sub");
			rankTable.Add(RANK.C, "sub");
			rankTable.Add(RANK.D, "off");
			rankTable.Add(RANK.NONE, "off");
			mRankTable = rankTable;

			mTable = new DefenceProperData[]
			{
				new DefenceProperData(DEF_POSITION.NONE, "draft_icon_position_secret"),
				new DefenceProperData(DEF_POSITION.NO_1_PITCHER, "draft_icon_position_p_{0}"),
				new DefenceProperData(DEF_POSITION.NO_2_CATCHER, "draft_icon_position_c_{0}"),
				new DefenceProperData(DEF_POSITION.NO_3_FIRST, "draft_icon_position_1b_{0}"),
				new DefenceProperData(DEF_POSITION.NO_4_SECOND, "draft_icon_position_2b_{0}"),
				new DefenceProperData(DEF_POSITION.NO_5_THIRD, "draft_icon_position_3b_{0}"),
				new DefenceProperData(DEF_POSITION.NO_6_SHORT, "draft_icon_position_ss_{0}"),
				new DefenceProperData(DEF_POSITION.NO_7_LEFT, "draft_icon_position_lf_{0}"),
				new DefenceProperData(DEF_POSITION.NO_8_CENTER, "draft_icon_position_cf_{0}"),
				new DefenceProperData(DEF_POSITION.NO_9_RIGHT, "draft_icon_position_rf_{0}"),
			};
		}
		
		/// <summary>
		/// テクスチャ名を取得します。
		/// </summary>
		/// <param name="type">指定するポジションの種別を指定します</param>
		/// <param name="rank">適性ランクを指定します</param>
		/// <returns>テクスチャの文字列を取得します</returns>
		public static string GetTextureName(DEF_POSITION type, RANK rank)
		{
			// NONE (every position) has no {0} slot and ignores the rank.
			if(type == DEF_POSITION.NONE)
			{
				return mTable.Find(c => c.PositionType == DEF_POSITION.NONE).TextureName;
			}

			var format = mTable.Find(c => c.PositionType == type).TextureName;

			return format.FormatWith(mRankTable[rank]);
		}

		/// <summary>
		/// 練習に出してよいランクかを取得します。C以上であればTrueを取得します
		/// </summary>
		public static bool IsProperPosition(this RANK rank)
		{
			// This depends on the declared order of RANK. It is true for C and for every rank
			// whose value is not below C's.
			return (rank >=  RANK.C);
		}
	}
}
