/*
 * Draft screen constants: radar chart level steps, bet coin limits, member panel layout and frame
 * colours, and timing values.
 */
using UnityEngine;
namespace Selsatia.Const {
	public static class DraftConst {
		/// <summary>
		/// Declared from LEVEL_5 down, so LEVEL_5 has the value 0 and LEVEL_1 the value 4, the
		/// reverse of the number in each name.
		/// </summary>
		public enum ChartParamLevel {
			LEVEL_5,
			LEVEL_4,
			LEVEL_3,
			LEVEL_2,
			LEVEL_1
		}
		/// <summary>
		/// Steps of 20 from 0 up to 80, one for each ChartParamLevel, matching the number in each
		/// name.
		/// </summary>
		public const int CHART_LEVEL_5_VALUE = 80;
		public const int CHART_LEVEL_4_VALUE = 60;
		public const int CHART_LEVEL_3_VALUE = 40;
		public const int CHART_LEVEL_2_VALUE = 20;
		public const int CHART_LEVEL_1_VALUE = 0;
		public const int CORRECTION_ICON_NUM = 3;
		public const int TOP_LIST_NUM = 6;
		public const int BOTTOM_LIST_NUM = 6;
		public static readonly long BET_INFO_ONE_COIN_DP = 100L;
		public static readonly int BET_INFO_ONE_COIN_LIMIT = 20;
		public static readonly int BET_INFO_MAX_COIN_LIMIT = 4;
		public static readonly int BET_INFO_TEAM_INFO_MAX = 12;
		public static readonly int MEMBERUI_ROW_MAX = 3;
		public static readonly Vector2 MEMBERUI_INTERVAL = new Vector2(258f, -52f);
		/// <summary>
		/// Color's three-argument constructor sets alpha to 1, so all three frame colours are
		/// opaque.
		/// </summary>
		public static readonly Color MEMBERUI_BASEFRAME_COLOR_NORMAL = new Color(1f, 1f, 1f);
		public static readonly Color MEMBERUI_BASEFRAME_COLOR_BET = new Color(1f, 0.3f, 0.3f);
		public static readonly Color MEMBERUI_BASEFRAME_COLOR_CONTRACT = new Color(0.3f, 1f, 0.3f);
		public static readonly float MEMBERUI_BET_ICON_ALPHA_TIME = 1f;
		public static readonly float MEMBERUI_BET_ICON_ALPHA_STOPTIME = 2f;
		public static readonly float UPDATEBUTTON_DISABLE_TIME = 30f;
		public static readonly float DIALOG_FEED_MIN = 0.3f;
		public static readonly float DIALOG_FEED_MAX = 0.7f;
		public static readonly ushort LIKE_RATE_MAX = 100;
		public static readonly int DRAFT_LOTTERY_TEAM_MAX = 3;
	}
}
