/*
 * Tuning values for the Wbc production, serialized by Unity. The match card and victory-or-defeat
 * animations each use an AnimationCurve with a Vector3 target and a time; the other fields are
 * float timings and durations.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Values read through WbcSettings; loaded from Resources "WbcSettings".
	/// </summary>
	public sealed class _WbcSettings : ScriptableObject
	{
		public bool TitleProduction;
		public float LineLeftToRightTime;
		public float LineBottomToTopTime;
		public float ShowMatchCardTiming;
		public AnimationCurve MatchCardAnimation;
		public Vector3 MatchCardAnimationTo;
		public float MatchCardAnimationTime;
		public float RoundFedeTime;
		public AnimationCurve VictoryOrDefeatAnimation;
		public Vector3 VictoryOrDefeatAnimationTo;
		public float VictoryOrDefeatAnimationTime;
		public float MatchTitleAnimationTiming;
		public float MatchTitleAnimationTime;
		public float MatchForcusTime;
	}
}
