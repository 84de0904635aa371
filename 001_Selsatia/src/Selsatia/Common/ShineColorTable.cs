using System;

namespace Selsatia.Common
{
	/// <summary>
	/// 色情報クラス
	/// </summary>
	public class ShineColorData
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ShineColorData(int id, PARAM_TYPE type, string start, string fade, string end)
		{
			// The start, fade-out and end labels are taken as given. Rows 1 to 3 and 4 to 6 share
			// the same label sets.
			ID = id;
			ParamType = type;
			StartLabel = start;
			FadeOutLabel = fade;
			EndLabel = end;
		}

		/// <summary>
		/// IDを取得します。
		/// </summary>
		public int ID { get; private set; }

		/// <summary>
		/// タイプ
		/// </summary>
		public PARAM_TYPE ParamType { get; private set; }

		/// <summary>
		/// Startの文字列
		/// </summary>
		public string StartLabel { get; private set; }

		/// <summary>
		/// Fadeの文字列
		/// </summary>
		public string FadeOutLabel { get; private set; }

		/// <summary>
		/// Endの文字列
		/// </summary>
		public string EndLabel { get; private set; }
	}

	/// <summary>
	/// カラーテーブル
	/// </summary>
	public static class ShineColorTable
	{
		/// <summary>
		/// 色データテーブル
		/// </summary>
		private static readonly ShineColorData[] mTable = new ShineColorData[]
		{
			//総合
			new ShineColorData(0, PARAM_TYPE.NONE, Shine_All.LABEL_ACT_START, Shine_All.LABEL_ACT_FADEOUT_START, Shine_All.LABEL_ACT_END),

			//野手
			new ShineColorData(1, PARAM_TYPE.HIT_POWER, Shine_All.LABEL_SING_START, Shine_All.LABEL_SING_FADEOUT_START, Shine_All.LABEL_SING_END),
			new ShineColorData(2, PARAM_TYPE.HIT_TECH, Shine_All.LABEL_DANCE_START, Shine_All.LABEL_DANCE_FADEOUT_START, Shine_All.LABEL_DANCE_END),
			new ShineColorData(3, PARAM_TYPE.SPEED, Shine_All.LABEL_PHYSICAL_START, Shine_All.LABEL_PHYSICAL_FADEOUT_START, Shine_All.LABEL_PHYSICAL_END),

			//先発
			new ShineColorData(4, PARAM_TYPE.THROW_POWER, Shine_All.LABEL_SING_START, Shine_All.LABEL_SING_FADEOUT_START, Shine_All.LABEL_SING_END),
			new ShineColorData(5, PARAM_TYPE.THROW_TECH, Shine_All.LABEL_DANCE_START, Shine_All.LABEL_DANCE_FADEOUT_START, Shine_All.LABEL_DANCE_END),
			new ShineColorData(6, PARAM_TYPE.THROW_CHANGE_BALL, Shine_All.LABEL_PHYSICAL_START, Shine_All.LABEL_PHYSICAL_FADEOUT_START, Shine_All.LABEL_PHYSICAL_END),

			//メンタル
			new ShineColorData(7, PARAM_TYPE.DEFENSE, Shine_All.LABEL_ALL_START, Shine_All.LABEL_ALL_FADEOUT_START, Shine_All.LABEL_ALL_END),
			new ShineColorData(8, PARAM_TYPE.DEFENSE, Shine_All.LABEL_MENTAL_START, Shine_All.LABEL_MENTAL_FADEOUT_START, Shine_All.LABEL_MENTAL_END),
		};

		#region Methods

		/// <summary>
		/// 色情報クラスを取得します。
		/// </summary>
		public static ShineColorData Find(int id)
		{
			// Returns null when no row has this ID.
			return Array.Find(mTable, shine => shine.ID == id);
		}

		/// <summary>
		/// 色情報クラスを取得します。
		/// </summary>
		public static ShineColorData Find(PARAM_TYPE type)
		{
			// The first match wins. DEFENSE always resolves to ID 7, so the ID 8 labels can be
			// reached only through Find(int).
			return Array.Find(mTable, shine => shine.ParamType == type);
		}

		#endregion
	}
}
