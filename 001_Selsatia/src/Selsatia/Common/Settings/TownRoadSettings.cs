/*
 * Returns a single road OffsetScale vector and its TITLE_BASE flag from the asset loaded once from
 * Resources at "TownRoadSettings".
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 街道路セッティング
	/// </summary>
	public static class TownRoadSettings
	{
		private static readonly _TownRoadSettings _instance;

		static TownRoadSettings()
		{
    		_instance = Resources.Load<_TownRoadSettings>("TownRoadSettings");
		}

		public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
		public static Vector2 OffsetScale { get { return _instance.OffsetScale; } }
	}
}
