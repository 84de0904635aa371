/*
 * Keeps one iTweenSequence per tweened GameObject, found by instance ID, with all of them parented
 * under a single persistent iTweenRoot created in the static constructor. The root's per-frame
 * event drives a sweep that destroys holders whose target has been destroyed.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

using iTween = SydeRel.iTween;

namespace Selsatia.Common
{
	public static class iTweenObject
	{
		private static readonly iTweenRoot	mRoot = null;
		private static readonly List<iTweenSequence>	mList = new List<iTweenSequence>();

		static iTweenObject()
		{
			mRoot = new GameObject().AddComponent<iTweenRoot>();
			mRoot.mUpdate += OnUpdate;

			// DOTween is initialised once here, before ValueTo creates any tween.
			DG.Tweening.DOTween.Init();
		}

		public static void ValueTo(int index, GameObject target, float from, float to, float time, float delay, iTween.EaseType easeType, iTween.LoopType loopType, Action<float> onUpdate = null, Action onComplete = null)
		{
			var pTween = mList.Find(c=>c.mTarget.GetInstanceID() == target.GetInstanceID());
			if(pTween == null)
			{
				pTween = new GameObject().AddComponent<iTweenSequence>();
				mList.Add(pTween);
			}
			pTween.SetParent(mRoot);
			pTween.mTarget = target;
			pTween.ValueTo( index, from, to, time, delay, easeType, loopType, onUpdate, onComplete );
		}

		private static void OnUpdate()
		{
			// Walks backwards so that RemoveAt does not shift an unvisited entry into the current
			// index.
			for( var i = mList.Count - 1; i >= 0; i-- )
			{
				// Unity's overloaded equality makes a destroyed target compare equal to null.
				if(mList[i].mTarget == null)
				{
					GameObject.Destroy( mList[i].gameObject );
					mList.RemoveAt( i );
				}
			}
		}

		public static void Remove(GameObject target)
		{
			var pTween = mList.Find(c=>c.mTarget.GetInstanceID() == target.GetInstanceID());
			if(null == pTween) return;

			pTween.Kill();
			mList.Remove(pTween);
			GameObject.Destroy(pTween.gameObject);
		}
	}
}
