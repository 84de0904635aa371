/*
 * Holds town balloon parameters read from the asset loaded at "TownBalloonSettings" on first use
 * of the class. The groups are a base scale with a display cap, a one-shot scale from
 * Scaling_Before to Scaling_After, a looping scale with rate pairs and time rates, a separate
 * building loop, and a vertical move. The ease settings are typed as iTween.EaseType.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街吹き出しセッティング
	/// </summary>
	public static class TownBalloonSettings
	{
		private static readonly _TownBalloonSettings _instance;

		static TownBalloonSettings()
		{
    		_instance = Resources.Load<_TownBalloonSettings>("TownBalloonSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static float Scale { get { return _instance.Scale; } }
		/// <summary>
		/// Disp_Max is an int pass-through, and this class enforces no range on it or on any other
		/// value.
		/// </summary>
		public static int Disp_Max { get { return _instance.Disp_Max; } }

		public static bool TITLE_SCALING { get { return _instance.TITLE_SCALING; } }
		public static Vector2 Scaling_Before { get { return _instance.Scaling_Before; } }
		public static Vector2 Scaling_After { get { return _instance.Scaling_After; } }
		public static float Scaling_Time { get { return _instance.Scaling_Time; } }
		public static iTween.EaseType Scaling_EaseType { get { return _instance.Scaling_EaseType; } }

		public static bool TITLE_SCALING_LOOP { get { return _instance.TITLE_SCALING_LOOP; } }
		public static Vector2 Scaling_Loop_Before { get { return _instance.Scaling_Loop_Before; } }
		public static Vector2 Scaling_Loop_After { get { return _instance.Scaling_Loop_After; } }

		/// <summary>
		/// The _New and _Defalut rates are kept as separate Vector2 pairs, and nothing here
		/// branches, so choosing between them is left to the caller.
		/// </summary>
		public static Vector2 Scaling_Loop_Rate_New { get { return _instance.Scaling_Loop_Rate_New; } }
		public static Vector2 Scaling_Loop_Rate_Defalut { get { return _instance.Scaling_Loop_Rate_Defalut; } }

		/// <summary>
		/// The time rates are floats keyed None and Gold, and again the caller picks one.
		/// </summary>
		public static float Scaling_Loop_Time_Rate_None { get { return _instance.Scaling_Loop_Time_Rate_None; } }
		public static float Scaling_Loop_Time_Rate_Gold { get { return _instance.Scaling_Loop_Time_Rate_Gold; } }

		public static bool TITLE_BUILDING_SCALING_LOOP_ { get { return _instance.TITLE_BUILDING_SCALING_LOOP_; } }
		public static Vector2 Building_Scaling_Loop_Before { get { return _instance.Building_Scaling_Loop_Before; } }
		public static Vector2 Building_Scaling_Loop_After { get { return _instance.Building_Scaling_Loop_After; } }
		public static iTween.EaseType Building_Scaling_EaseType { get { return _instance.Building_Scaling_EaseType; } }
		public static float Building_Scaling_Time { get { return _instance.Building_Scaling_Time; } }

		public static bool TITLE_MOVE { get { return _instance.TITLE_MOVE; } }
		public static float Move_Time { get { return _instance.Move_Time; } }
		public static float Move_PosY { get { return _instance.Move_PosY; } }
		public static iTween.EaseType Move_EaseType { get { return _instance.Move_EaseType; } }
	}
}
