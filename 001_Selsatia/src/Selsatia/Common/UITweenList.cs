using System;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Runs every active tween (IUITween) under its object together; the callback comes once all have ended.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UITweenList : CachableMonoBehaviour
	{
		private IUITween[] Tweens
		{
			get { return GetComponentsInChildren<IUITween>(); }
		}

		public void Ready()
		{
			foreach (var tween in Tweens)
			{
				tween.Ready();
			}
		}

		public void Play(Action onCompleted = null)
		{
			Run((tween, onEnded) => tween.Play(onEnded), onCompleted);
		}

		public void SafePlay(Action onCompleted = null)
		{
			Run((tween, onEnded) => tween.SafePlay(onEnded), onCompleted);
		}

		private void Run(Action<IUITween, Action> play, Action onCompleted)
		{
			var tweens = Tweens;
			var rest = tweens.Length;
			if (rest == 0)
			{
				if (onCompleted != null)
				{
					onCompleted();
				}
				return;
			}
			foreach (var tween in tweens)
			{
				play(tween, () =>
				{
					rest--;
					if (rest == 0 && onCompleted != null)
					{
						onCompleted();
					}
				});
			}
		}
	}
}
