/*
 * Translates the SydeRel iTween ease and loop enums into their DOTween counterparts through two
 * fixed lookup tables, so that code written with iTween parameters can drive DOTween tweeners.
 * iTweenSequence.ValueTo calls into it: it converts the ease on every tween, and it converts the
 * loop type only when looping is requested.
 */
using SydeRel;
using System.Collections.Generic;

using iTween = SydeRel.iTween;

using DTween = DG.Tweening;
using DEase = DG.Tweening.Ease;
using DLoopType = DG.Tweening.LoopType;

namespace Selsatia.Common
{
	public static class TweenExtensions
	{
		/// <summary>
		/// One entry per supported ease. spring and punch have no DOTween curve here and map to
		/// DEase.Unset.
		/// </summary>
		private static readonly Dictionary<iTween.EaseType, DEase> mEaseTable = new Dictionary<iTween.EaseType, DEase>()
		{
			{iTween.EaseType.easeInQuad, 					DEase.InQuad},
			{iTween.EaseType.easeOutQuad, 					DEase.OutQuad},
			{iTween.EaseType.easeInOutQuad, 				DEase.InOutQuad},
			{iTween.EaseType.easeInCubic, 					DEase.InCubic},
			{iTween.EaseType.easeOutCubic, 					DEase.OutCubic},
			{iTween.EaseType.easeInOutCubic, 				DEase.InOutCubic},
			{iTween.EaseType.easeInQuart, 					DEase.InQuart},
			{iTween.EaseType.easeOutQuart, 					DEase.OutQuart},
			{iTween.EaseType.easeInOutQuart, 				DEase.InOutQuart},
			{iTween.EaseType.easeInQuint, 					DEase.InQuint},
			{iTween.EaseType.easeOutQuint, 					DEase.OutQuint},
			{iTween.EaseType.easeInOutQuint, 				DEase.InOutQuint},
			{iTween.EaseType.easeInSine, 					DEase.InSine},
			{iTween.EaseType.easeOutSine, 					DEase.OutSine},
			{iTween.EaseType.easeInOutSine, 				DEase.InOutSine},
			{iTween.EaseType.easeInExpo, 					DEase.InExpo},
			{iTween.EaseType.easeOutExpo, 					DEase.OutExpo},
			{iTween.EaseType.easeInOutExpo, 				DEase.InOutExpo},
			{iTween.EaseType.easeInCirc, 					DEase.InCirc},
			{iTween.EaseType.easeOutCirc, 					DEase.OutCirc},
			{iTween.EaseType.easeInOutCirc, 				DEase.InOutCirc},
			{iTween.EaseType.linear, 						DEase.Linear},
			{iTween.EaseType.spring, 						DEase.Unset},
			{iTween.EaseType.easeInBounce, 					DEase.InBounce},
			{iTween.EaseType.easeOutBounce, 				DEase.OutBounce},
			{iTween.EaseType.easeInOutBounce, 				DEase.InOutBounce},
			{iTween.EaseType.easeInBack, 					DEase.InBack},
			{iTween.EaseType.easeOutBack, 					DEase.OutBack},
			{iTween.EaseType.easeInOutBack, 				DEase.InOutBack},
			{iTween.EaseType.easeInElastic, 				DEase.InElastic},
			{iTween.EaseType.easeOutElastic, 				DEase.OutElastic},
			{iTween.EaseType.easeInOutElastic, 				DEase.InOutElastic},
			{iTween.EaseType.punch, 						DEase.Unset}
		};

		/// <summary>
		/// Holds only the two repeating modes. loop restarts from the start value on each cycle,
		/// and pingPong becomes Yoyo, which runs back and forth.
		/// </summary>
		private static readonly Dictionary<iTween.LoopType, DLoopType> mLoopTable = new Dictionary<iTween.LoopType, DLoopType>()
		{
			{iTween.LoopType.loop,							DLoopType.Restart},
			{iTween.LoopType.pingPong,						DLoopType.Yoyo}
		};

		public static DEase ToDGTweeningEaseType(this iTween.EaseType self)
		{
			// If a value is missing from the table, the indexer throws KeyNotFoundException
			// instead of falling back to a default ease.
			return mEaseTable[self];
		}

		public static DLoopType ToDGTweeningLoopType(this iTween.LoopType self)
		{
			// LoopType.none has no entry and would throw KeyNotFoundException, so callers check
			// for none before converting.
			return mLoopTable[self];
		}
	}
}
