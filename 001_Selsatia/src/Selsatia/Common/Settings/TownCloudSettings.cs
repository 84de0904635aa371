/*
 * Exposes town cloud values, read through to the asset loaded once from Resources at
 * "TownCloudSettings": a cap count, two Vector3 start positions, a Vector2 move direction with
 * speed and range, and a maximum wait. No value is validated here.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街雲セッティング
	/// </summary>
	public static class TownCloudSettings
	{
		private static readonly _TownCloudSettings _instance;

		static TownCloudSettings()
		{
    		_instance = Resources.Load<_TownCloudSettings>("TownCloudSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static int Max_Count { get { return _instance.Max_Count; } }
		public static Vector3 Start_Pos1 { get { return _instance.Start_Pos1; } }
		public static Vector3 Start_Pos2 { get { return _instance.Start_Pos2; } }
		public static Vector2 Move_Dir { get { return _instance.Move_Dir; } }
		public static float Move_Speed { get { return _instance.Move_Speed; } }
		public static float Move_Range { get { return _instance.Move_Range; } }
		public static float Max_WaitTime { get { return _instance.Max_WaitTime; } }
	}
}
