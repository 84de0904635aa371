/*
 * Tuning values for town balloons, kept as public fields that Unity serializes into the asset, so
 * a renamed field loses its stored value. Easing uses iTween.EaseType, and scales are Vector2
 * before and after pairs.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through TownBalloonSettings; loaded from Resources "TownBalloonSettings".
	/// </summary>
	public sealed class _TownBalloonSettings : ScriptableObject
	{
		/// <summary>
		/// Each TITLE_ flag opens a group made of the fields after it, up to the next flag.
		/// </summary>
		public bool TITLE_BASE;
		public float Scale;
		public int Disp_Max;
		public bool TITLE_SCALING;
		public Vector2 Scaling_Before;
		public Vector2 Scaling_After;
		public float Scaling_Time;
		public iTween.EaseType Scaling_EaseType;
		public bool TITLE_SCALING_LOOP;
		public Vector2 Scaling_Loop_Before;
		public Vector2 Scaling_Loop_After;
		public Vector2 Scaling_Loop_Rate_New;
		public Vector2 Scaling_Loop_Rate_Defalut;
		public float Scaling_Loop_Time_Rate_None;
		public float Scaling_Loop_Time_Rate_Gold;
		public bool TITLE_BUILDING_SCALING_LOOP_;
		public Vector2 Building_Scaling_Loop_Before;
		public Vector2 Building_Scaling_Loop_After;
		public iTween.EaseType Building_Scaling_EaseType;
		public float Building_Scaling_Time;
		public bool TITLE_MOVE;
		public float Move_Time;
		public float Move_PosY;
		public iTween.EaseType Move_EaseType;
	}
}
