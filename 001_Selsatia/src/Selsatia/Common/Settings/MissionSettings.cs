/*
 * Loads the MissionSettings asset once through Resources.Load when the class is first used and
 * exposes its values as read-only static properties. ToMissionRemainingTimeColor uses the two time
 * borders to pick one of the three remaining-time colors for a TimeSpan.
 */
using UnityEngine;
using System;

namespace Selsatia.Common.Settings
{
	public static class MissionSettings
	{
		private static readonly _MissionSettings _instance;
		
		static MissionSettings ()
		{
			_instance = Resources.Load<_MissionSettings> ("MissionSettings");
		}

		public static bool TITLE_BASE
		{ get { return _instance.TITLE_BASE; } }
		public static float RemainingTimeBorder1
		{ get { return _instance.RemainingTimeBorder1; } }
		public static float RemainingTimeBorder2
		{ get { return _instance.RemainingTimeBorder2; } }
		public static Color RemainingTimeColor1
		{ get { return _instance.RemainingTimeColor1; } }
		public static Color RemainingTimeColor2
		{ get { return _instance.RemainingTimeColor2; } }
		public static Color RemainingTimeColor3
		{ get { return _instance.RemainingTimeColor3; } }
		public static float RemainingTimeUpdateInterval
		{ get { return _instance.RemainingTimeUpdateInterval; } }

		public static string GMColorClear
		{ get { return _instance.GMColorClear; } }
		public static string GMColorNotClear
		{ get { return _instance.GMColorNotClear; } }
	
		/// <summary>
		/// Border2 is tested first and both tests are strict. With borders 60 and 300, a span of
		/// 400 s gives Color3, 120 s gives Color2, and exactly 60 s gives Color1. Color2 is
		/// reachable only when Border1 is below Border2.
		/// </summary>
		public static Color ToMissionRemainingTimeColor (this TimeSpan self)
		{		
			var totalSec = self.TotalSeconds;
		
			if (MissionSettings.RemainingTimeBorder2 < totalSec) {
				return MissionSettings.RemainingTimeColor3;
			}
		
			if (MissionSettings.RemainingTimeBorder1 < totalSec) {
				return MissionSettings.RemainingTimeColor2;
			}
		
			return MissionSettings.RemainingTimeColor1;
		}
	}
}
