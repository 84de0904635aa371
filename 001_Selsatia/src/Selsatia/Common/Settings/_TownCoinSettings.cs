/*
 * Tuning values for town coins, serialized by Unity as public fields. The coin's motion is set in
 * phases (up, down and toward a target), each with its own time, iTween ease and Vector2 move or
 * position. Rotation is given as total Euler angles per phase, and scaling as from and to values.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownCoinSettings; loaded from Resources "TownCoinSettings".
	/// </summary>
	public sealed class _TownCoinSettings : ScriptableObject
	{
		public bool TITLE_BASE;
		public int Max;
		public int Count;
		public Vector3 Scale;
		public Vector2 DirOfsPow;
		public Vector2 OffsetPos;
		public bool TITLE_ANIM_UP;
		public float Anim_Up_Time_Sec;
		public iTween.EaseType Anim_Up_EaseType;
		public Vector2 Anim_Up_Move;
		public bool TITLE_DOWN;
		public float Anim_Down_Time_Sec;
		public iTween.EaseType Anim_Down_EaseType;
		public Vector2 Anim_Down_Move;
		public bool TITLE_TOPUI;
		public float Anim_Target_Time_Sec;
		public iTween.EaseType Anim_Target_EaseType;
		public Vector2 Anim_Target_Pos;
		public bool TITLE_ROTATION;
		public float Anim_UpDown_Total_EulerAngle;
		public float Anim_Target_Total_EulerAngle;
		public bool TITLE_SCALING;
		public float Anim_Scaling_From;
		public float Anim_Scaling_To;
		public float Anim_Scaling_Time;
		public bool TITLE_LABEL_EFFECT;
		public Vector2 LabelEffect_StartPos;
	}
}
