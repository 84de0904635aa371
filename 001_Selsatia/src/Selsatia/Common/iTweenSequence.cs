/*
 * Holds up to five DOTween float tweeners for one target GameObject, one per slot index. ValueTo
 * replaces whatever tween occupies a slot. Kill, which OnDestroy also runs, stops every slot, so
 * destroying the holder's GameObject halts all of its tweens.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using DG.Tweening;

using SydeRel;

using iTween = SydeRel.iTween;

namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class iTweenSequence : CachableMonoBehaviour
	{
		/// <summary>
		/// Fixed slot count. The constructor fills every list to this length, so indexes 0 to 4 are
		/// always valid.
		/// </summary>
		private const int MAX = 5;

		public GameObject	mTarget 	= null;
		public readonly List<string> mIdList = new List<string>();
		public readonly List<Action<float>> mUpdateList	= new List<Action<float>>();
		public readonly List<Action> mCompletedList	= new List<Action>();
		public readonly List<Tweener>	mTweenerList = new List<Tweener>();

		public iTweenSequence()
		{
			for(int i = 0; i < MAX; ++i)
			{
				mIdList.Add(string.Empty);
				mUpdateList.Add( (value) => { });
				mCompletedList.Add(() => {});
				mTweenerList.Add(null);
			}
		}

		private void Awake()
		{
			this.gameObject.name = "iTweenSequence";
		}

		public void SetParent(iTweenRoot parent)
		{
			this.gameObject.transform.parent = parent.transform;
		}

		/// <summary>
		/// easetype and looptype are read through .Value, so both must be non-null despite their
		/// null defaults. iTweenObject always supplies them.
		/// </summary>
		public void ValueTo(int index, float from, float to, float time, float delay, iTween.EaseType? easetype = null, iTween.LoopType? looptype = null, Action<float> onUpdate = null, Action onCompleted = null)
		{
			// Killing the previous tweener first stops two tweens from driving the same slot at
			// once.
			if(mTweenerList[index] != null)
			{
				mTweenerList[index].Kill();
			}
			
			// A setter-only virtual tween: DOTween interpolates from from to to over time seconds
			// and hands each value to onUpdate.
			var tweener = DOTween.To(
				(value) => { onUpdate.Call(value);  },
				from, to, time )
				.SetDelay( delay )
				.SetEase(easetype.Value.ToDGTweeningEaseType());
			if(looptype.Value != iTween.LoopType.none)
			{
				// -1 makes the loop infinite.
				tweener.SetLoops(-1, looptype.Value.ToDGTweeningLoopType());
			}
			// OnComplete is attached last, and the configured tweener is stored so that Kill and
			// later calls on this slot can reach it.
			mTweenerList[index] = tweener
				.OnComplete(()=>{ onCompleted.Call(); });
		}

		private void OnUpdate0(float value)
		{
			if(mUpdateList[0] != null) mUpdateList[0](value);
		}
		private void OnUpdate1(float value)
		{
			if(mUpdateList[1] != null) mUpdateList[1](value);
		}
		private void OnUpdate2(float value)
		{
			if(mUpdateList[2] != null) mUpdateList[2](value);
		}
		private void OnUpdate3(float value)
		{
			if(mUpdateList[3] != null) mUpdateList[3](value);
		}
		private void OnUpdate4(float value)
		{
			if(mUpdateList[4] != null) mUpdateList[4](value);
		}

		private void OnCompleted0()
		{
			if(mCompletedList[0] != null) mCompletedList[0]();
		}
		private void OnCompleted1()
		{
			if(mCompletedList[1] != null) mCompletedList[1]();
		}
		private void OnCompleted2()
		{
			if(mCompletedList[2] != null) mCompletedList[2]();
		}
		private void OnCompleted3()
		{
			if(mCompletedList[3] != null) mCompletedList[3]();
		}
		private void OnCompleted4()
		{
			if(mCompletedList[4] != null) mCompletedList[4]();
		}
		
		public void Kill()
		{
			mTweenerList.ForEach(tweener => 
			{
				if(tweener == null) return;
				tweener.Kill();
			});
		}

		private void OnDestroy()
		{
			Kill();
		}
	}
}
