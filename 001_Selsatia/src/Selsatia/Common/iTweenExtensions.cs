/*
 * Provides extension overloads on UIBase and GameObject that tween a float from one value to
 * another, passing each step to an update callback and signalling the end through a completion
 * callback. Each overload only fills in defaults and forwards to iTweenObject.ValueTo, which keeps
 * one tween holder per target GameObject; the UIBase overloads pass self.GameObject. The plain
 * overloads use slot 0, while the WithIndex forms choose a slot so that several values can animate
 * on one object at once. Starting a tween on a slot that is already in use stops the earlier
 * tween, and iTweenRemove stops every slot of the target.
 */
using System;

using UnityEngine;

using Selsatia.Common.Settings;

using iTween = SydeRel.iTween;

namespace Selsatia.Common
{
	public static class iTweenExtensions
	{
		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます.
		public static void iTweenValueTo(this UIBase self, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, Action<float> onUpdate = null, Action onComplete = null)
		{
			// Uses slot 0 with no delay and no looping, so the value runs once from from to to and
			// then onComplete fires.
			iTweenObject.ValueTo(0, self.GameObject, from, to, time, 0.0f, easeType, iTween.LoopType.none, onUpdate, onComplete);
		}
		/// <summary>
		/// index selects one of the five slots in iTweenSequence. A value outside 0 to 4 fails on
		/// the slot list's indexer with ArgumentOutOfRangeException.
		/// </summary>
		public static void iTweenValueToWithIndex(this UIBase self, int index, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(index, self.GameObject, from, to, time, 0.0f, easeType, iTween.LoopType.none, onUpdate, onComplete);
		}

		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます.
		public static void iTweenValueTo(this UIBase self, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			// Any loopType other than none is passed to SetLoops(-1), so the tween repeats without
			// end.
			iTweenObject.ValueTo(0, self.GameObject, from, to, time, 0.0f, easeType, loopType, onUpdate, onComplete);
		}

		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます(ディレイ付き).
		public static void iTweenValueTo(this UIBase self, float from = 0.0f, float to = 1.0f, float time = 0.0f, float delay = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, Action<float> onUpdate = null, Action onComplete = null)
		{
			// Of the UIBase overloads that take loose parameters, this is the only one with a
			// delay; looping stays off.
			iTweenObject.ValueTo(0, self.GameObject, from, to, time, delay, easeType, iTween.LoopType.none, onUpdate, onComplete);
		}
		public static void iTweenValueToWithIndex(this UIBase self, int index, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(index, self.GameObject, from, to, time, 0.0f, easeType, loopType, onUpdate, onComplete);
		}

		// SelfをValueの情報からiTween実行します.
		public static void iTweenValueTo(this UIBase self, iTweenValue value, Action<float> onUpdate = null, Action onComplated = null)
		{
			// Copies from, to, time, delay, ease and loop from the iTweenValue settings object and
			// always uses slot 0.
			iTweenObject.ValueTo(0, self.GameObject, value.From, value.To, value.Time, value.Delay, value.EaseType, value.LoopType, onUpdate, onComplated);
		}

		// SelfをValueの情報からiTween実行します.
		public static void iTweenValueTo(this GameObject self, iTweenValue value, Action<float> onUpdate = null, Action onComplated = null)
		{
			// Works like the UIBase form but targets the GameObject directly, so settings-driven
			// tweens can run on objects that are not UIBase.
			iTweenObject.ValueTo(0, self, value.From, value.To, value.Time, value.Delay, value.EaseType, value.LoopType, onUpdate, onComplated);
		}

		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます.
		public static void iTweenValueTo(this GameObject self, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(0, self, from, to, time, 0.0f, easeType, iTween.LoopType.none, onUpdate, onComplete);
		}
		public static void iTweenValueToWithIndex(this GameObject self, int index, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(index, self, from, to, time, 0.0f, easeType, iTween.LoopType.none, onUpdate, onComplete);
		}

		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます.
		public static void iTweenValueTo(this GameObject self, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(0, self, from, to, time, 0.0f, easeType, loopType, onUpdate, onComplete);
		}
		public static void iTweenValueToWithIndex(this GameObject self, int index, float from = 0.0f, float to = 1.0f, float time = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			iTweenObject.ValueTo(index, self, from, to, time, 0.0f, easeType, loopType, onUpdate, onComplete);
		}

		// SelfをfromからtoまでのON_UPDATEを実行しつつ、time分時間を掛けます(ディレイ付き).
		public static void iTweenValueTo(this GameObject self, float from = 0.0f, float to = 1.0f, float time = 0.0f, float delay = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			// The fullest GameObject overload without a slot: the caller supplies every tween
			// setting.
			iTweenObject.ValueTo(0, self, from, to, time, delay, easeType, loopType, onUpdate, onComplete);
		}
		public static void iTweenValueToWithIndex(this GameObject self, int index, float from = 0.0f, float to = 1.0f, float time = 0.0f, float delay = 0.0f, iTween.EaseType easeType = iTween.EaseType.linear, iTween.LoopType loopType = iTween.LoopType.none, Action<float> onUpdate = null, Action onComplete = null)
		{
			// Exposes every parameter of iTweenObject.ValueTo, so it can express any call that the
			// other overloads make.
			iTweenObject.ValueTo(index, self, from, to, time, delay, easeType, loopType, onUpdate, onComplete);
		}

		// SelfをiTween破棄.
		public static void iTweenRemove(this GameObject self)
		{
			// Kills all five slots of the target's tween holder and destroys the holder. Does
			// nothing if the target has no holder.
			iTweenObject.Remove(self);
		}
		public static void iTweenRemove(this UIBase self)
		{
			// Removes by the UIBase's GameObject, so it also stops tweens that were started on
			// that object through the GameObject overloads.
			iTweenObject.Remove(self.GameObject);
		}
	}
}
