/*
 * Supplies town touch limits from the asset loaded once from Resources at "TownTouchSettings":
 * minimum and maximum scale, minimum and maximum position, and swipe and pinch speeds.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	public static class TownTouchSettings
	{
		private static readonly _TownTouchSettings _instance;

		static TownTouchSettings()
		{
    		_instance = Resources.Load<_TownTouchSettings>("TownTouchSettings");
		}

		public static float MinScale { get { return _instance.MinScale; } }
		public static float MaxScale { get { return _instance.MaxScale; } }

		/// <summary>
		/// No check here keeps the components of MinPos at or below those of MaxPos.
		/// </summary>
		public static Vector2 MinPos { get { return _instance.MinPos; } }
		public static Vector2 MaxPos { get { return _instance.MaxPos; } }

		public static float SwipeSpeedPow { get { return _instance.SwipeSpeedPow; } }

		public static float PinchInSpeed { get { return _instance.PinchInSpeed; } }
		public static float PinchOutSpeed { get { return _instance.PinchOutSpeed; } }
	}
}
