using System;

using iTween = SydeRel.iTween;

namespace Selsatia.Common
{
	/// <summary>
	/// One tween's settings as a settings asset holds them: from, to, time and delay, with its ease
	/// and loop (played by iTweenExtensions.iTweenValueTo).
	/// </summary>
	[Serializable]
	public sealed class iTweenValue
	{
		public float From;
		public float To = 1.0f;
		public float Time;
		public float Delay;
		public iTween.EaseType EaseType = iTween.EaseType.linear;
		public iTween.LoopType LoopType = iTween.LoopType.none;
	}
}
