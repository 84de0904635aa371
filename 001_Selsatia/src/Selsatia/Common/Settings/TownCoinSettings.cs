/*
 * Provides town coin parameters from the asset loaded once from Resources at "TownCoinSettings".
 * The groups cover the base counts, scale and offsets; an up move and a down move, each with a
 * time, an iTween ease and a displacement; a move toward a target position; total rotation angles
 * for the up/down and target phases; a scale from one float to another over a time; and a label
 * effect start position.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街コインセッティング
	/// </summary>
	public static class TownCoinSettings
	{
		private static readonly _TownCoinSettings _instance;

		static TownCoinSettings()
		{
    		_instance = Resources.Load<_TownCoinSettings>("TownCoinSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		/// <summary>
		/// Max and Count are separate ints, and this class does not check that Count stays within
		/// Max.
		/// </summary>
		public static int Max { get { return _instance.Max; } }
		public static int Count { get { return _instance.Count; } }
		public static Vector3 Scale { get { return _instance.Scale; } }
		public static Vector2 DirOfsPow { get { return _instance.DirOfsPow; } }
		public static Vector2 OffsetPos { get { return _instance.OffsetPos; } }

		public static bool TITLE_ANIM_UP { get { return _instance.TITLE_ANIM_UP; } }
		public static float Anim_Up_Time_Sec { get { return _instance.Anim_Up_Time_Sec; } }
		public static iTween.EaseType Anim_Up_EaseType { get { return _instance.Anim_Up_EaseType; } }
		public static Vector2 Anim_Up_Move { get { return _instance.Anim_Up_Move; } }

		public static bool TITLE_DOWN { get { return _instance.TITLE_DOWN; } }
		public static float Anim_Down_Time_Sec { get { return _instance.Anim_Down_Time_Sec; } }
		public static iTween.EaseType Anim_Down_EaseType { get { return _instance.Anim_Down_EaseType; } }
		public static Vector2 Anim_Down_Move { get { return _instance.Anim_Down_Move; } }

		public static bool TITLE_TOPUI { get { return _instance.TITLE_TOPUI; } }
		public static float Anim_Target_Time_Sec { get { return _instance.Anim_Target_Time_Sec; } }
		public static iTween.EaseType Anim_Target_EaseType { get { return _instance.Anim_Target_EaseType; } }
		public static Vector2 Anim_Target_Pos { get { return _instance.Anim_Target_Pos; } }

		public static bool TITLE_ROTATION { get { return _instance.TITLE_ROTATION; } }
		/// <summary>
		/// These are totals named as Euler angles, which Unity measures in degrees, and they are
		/// not per-second rates. For example, 720 would mean two full turns across the phase.
		/// </summary>
		public static float Anim_UpDown_Total_EulerAngle { get { return _instance.Anim_UpDown_Total_EulerAngle; } }
		public static float Anim_Target_Total_EulerAngle { get { return _instance.Anim_Target_Total_EulerAngle; } }

		public static bool TITLE_SCALING { get { return _instance.TITLE_SCALING; } }
		public static float Anim_Scaling_From { get { return _instance.Anim_Scaling_From; } }
		public static float Anim_Scaling_To { get { return _instance.Anim_Scaling_To; } }
		public static float Anim_Scaling_Time { get { return _instance.Anim_Scaling_Time; } }

		public static bool TITLE_LABEL_EFFECT { get { return _instance.TITLE_LABEL_EFFECT; } }
		public static Vector2 LabelEffect_StartPos { get { return _instance.LabelEffect_StartPos; } }
	}
}
