/*
 * Exposes WBC timing values from the asset loaded once from Resources at "WbcSettings". Two Unity
 * AnimationCurve values come with Vector3 targets and durations, one for the match card and one
 * for the victory-or-defeat display. Alongside them are line sweep times and fade, title and focus
 * timings.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// WBC関連の設定ファイル
	/// </summary>
	public static class WbcSettings
	{
		private static readonly _WbcSettings _instance;

		static WbcSettings()
		{
			_instance = Resources.Load<_WbcSettings>("WbcSettings");
		}

		/// <summary>
		/// TitleProduction is the only bool here, named in PascalCase unlike the TITLE_ flags in
		/// the other settings classes, and it is a plain pass-through.
		/// </summary>
		public static bool TitleProduction { get { return _instance.TitleProduction; } }

		public static float LineLeftToRightTime { get { return _instance.LineLeftToRightTime; } }
		public static float LineBottomToTopTime { get { return _instance.LineBottomToTopTime; } }
		public static float ShowMatchCardTiming { get { return _instance.ShowMatchCardTiming; } }
		public static AnimationCurve MatchCardAnimation { get { return _instance.MatchCardAnimation; } }
		public static Vector3 MatchCardAnimationTo { get { return _instance.MatchCardAnimationTo; } }
		public static float MatchCardAnimationTime { get { return _instance.MatchCardAnimationTime; } }

		public static float RoundFedeTime { get { return _instance.RoundFedeTime; } }

		public static AnimationCurve VictoryOrDefeatAnimation { get { return _instance.VictoryOrDefeatAnimation; } }
		public static Vector3 VictoryOrDefeatAnimationTo { get { return _instance.VictoryOrDefeatAnimationTo; } }
		public static float VictoryOrDefeatAnimationTime { get { return _instance.VictoryOrDefeatAnimationTime; } }
		public static float MatchTitleAnimationTiming { get { return _instance.MatchTitleAnimationTiming; } }
		public static float MatchTitleAnimationTime { get { return _instance.MatchTitleAnimationTime; } }
		public static float MatchForcusTime { get { return _instance.MatchForcusTime; } }
	}
}
