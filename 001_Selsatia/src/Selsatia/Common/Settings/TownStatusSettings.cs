/*
 * Exposes town status effect and UI values, read from the asset loaded once from Resources at
 * "TownStatusSettings". They are an int effect offset, an iTween ease and loop type with an
 * animation time, and icon spacing plus minimum and maximum scale and alpha.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街ステータスセッティング
	/// </summary>
	public static class TownStatusSettings
	{
		private static readonly _TownStatusSettings _instance;

		static TownStatusSettings()
		{
    		_instance = Resources.Load<_TownStatusSettings>("TownStatusSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static int TownStatusEffect_Ofs { get { return _instance.TownStatusEffect_Ofs; } }

		public static bool TITLE_STATUS_UI { get { return _instance.TITLE_STATUS_UI; } }
		public static iTween.EaseType TownStatusUI_EaseType { get { return _instance.TownStatusUI_EaseType; } }
		public static iTween.LoopType TownStatusUI_LoopType { get { return _instance.TownStatusUI_LoopType; } }
		public static float TownStatusUI_AnimationTime { get { return _instance.TownStatusUI_AnimationTime; } }

		public static bool TITLE_STATUS_UI_ICON { get { return _instance.TITLE_STATUS_UI_ICON; } }
		public static float TownStatusUI_IconInterval { get { return _instance.TownStatusUI_IconInterval; } }
		/// <summary>
		/// Scale and alpha come as Min/Max pairs. Nothing here keeps Min at or below Max, and alpha
		/// is not clamped to the 0-to-1 range that Unity colours use.
		/// </summary>
		public static float TownStatusUI_IconScale_Min { get { return _instance.TownStatusUI_IconScale_Min; } }
		public static float TownStatusUI_IconScale_Max { get { return _instance.TownStatusUI_IconScale_Max; } }
		public static float TownStatusUI_IconAlpha_Min { get { return _instance.TownStatusUI_IconAlpha_Min; } }
		public static float TownStatusUI_IconAlpha_Max { get { return _instance.TownStatusUI_IconAlpha_Max; } }
	}
}
