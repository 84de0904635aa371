/*
 * Provides town building values, each read through to the asset loaded once from Resources at
 * "TownBuildingSettings". They cover a scale, collider scales and offsets with a separate pair for
 * TV, a hold range, and a collapse colour.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 建物セッティング
	/// </summary>
	public static class TownBuildingSettings
	{
		private static readonly _TownBuildingSettings _instance;

		static TownBuildingSettings()
		{
    		_instance = Resources.Load<_TownBuildingSettings>("TownBuildingSettings");
		}

		/// <summary>
		/// 共通
		/// </summary>
		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static float Scale { get { return _instance.Scale; } }
		public static bool TITLE_COLLIDER { get { return _instance.TITLE_COLLIDER; } }
		/// <summary>
		/// Default and TV values come as two parallel scale-and-offset pairs, with no logic here to
		/// choose between them.
		/// </summary>
		public static float DefaultColliderScale { get { return _instance.DefaultColliderScale; } }
		public static float TVColliderScale { get { return _instance.TVColliderScale; } }
		public static float SetBuildingScale { get { return _instance.SetBuildingScale; } }
		public static Vector2 DefaultColliderOfs { get { return _instance.DefaultColliderOfs; } }
		public static Vector2 TVColliderOfs { get { return _instance.TVColliderOfs; } }
		public static float DiableHoldRange { get { return _instance.DiableHoldRange; } }

		/// <summary>
		/// 建造された建物演出
		/// </summary>
		public static bool TITLE_COLLAPSE{ get { return _instance.TITLE_COLLAPSE; } }
		public static Color Collapse_Color { get { return _instance.Collapse_Color; } }
	}
}
