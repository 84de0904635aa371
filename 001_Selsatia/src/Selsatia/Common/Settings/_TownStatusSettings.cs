/*
 * Tuning values for the town status display, serialized by Unity. The UI animation takes an iTween
 * ease, a loop type and a time; the icon takes an interval and min and max values for scale and
 * alpha.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownStatusSettings; loaded from Resources "TownStatusSettings".
	/// </summary>
	public sealed class _TownStatusSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public int TownStatusEffect_Ofs;
		public bool TITLE_STATUS_UI;
		public iTween.EaseType TownStatusUI_EaseType;
		public iTween.LoopType TownStatusUI_LoopType;
		public float TownStatusUI_AnimationTime;
		public bool TITLE_STATUS_UI_ICON;
		public float TownStatusUI_IconInterval;
		public float TownStatusUI_IconScale_Min;
		public float TownStatusUI_IconScale_Max;
		public float TownStatusUI_IconAlpha_Min;
		public float TownStatusUI_IconAlpha_Max;
	}
}
