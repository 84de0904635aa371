/*
 * Swaps two objects visually. ExChange clones both, hides the originals, and tweens the clones
 * between each other's positions. OnComplete then destroys the clones, reshows the originals and
 * calls the caller back. mBlockCollider is active for the whole animation.
 */
using Selsatia.Common;
using SydeRel;
using System;

using UnityEngine;

namespace Selsatia.Scenes.Order
{
	/// <summary>
	/// 選手入換え時のアニメーションです。
	/// 入換え用シーンの座標を渡すことで、
	/// 対象のオブジェクトを複製し、入れ替えのアニメーションを実行できます。
	/// </summary>
	public class ExchangeAnimation : CachableMonoBehaviour
	{
		[SerializeField]
		private GameObject mBlockCollider = null;

		/// <summary>
		/// 入換え対象のオブジェクトA
		/// </summary>
		private GameObject mOriginalA = null;

		/// <summary>
		/// 入換え対象のオブジェクトB
		/// </summary>
		private GameObject mOriginalB = null;

		/// <summary>
		/// 入換え対象のオブジェクトAのクローン
		/// </summary>
		private GameObject mObjectA = null;

		/// <summary>
		/// 入換え対象のオブジェクトBのクローン
		/// </summary>
		private GameObject mObjectB = null;

		/// <summary>
		/// オブジェクトAの開始座標
		/// </summary>
		private Vector3 mStartPos = Vector3.zero;

		/// <summary>
		/// オブジェクトBの開始座標
		/// </summary>
		private Vector3 mTargetPos = Vector3.zero;

		public void ExChange(GameObject objA, GameObject objB, float time, Action onComplete = null)
		{
			mOriginalA = objA;
			mOriginalB = objB;
			// Only the clones move. The originals keep their own positions while hidden.
			mObjectA = GameObjectUtils.Instantiate(objA);
			mObjectB = GameObjectUtils.Instantiate(objB);

			mObjectA.SafeSetParent(gameObject);
			mObjectB.SafeSetParent(gameObject);

			mStartPos = objA.GetPosition();
			mTargetPos = objB.GetPosition();

			mObjectA.SetPosition(mStartPos);
			mObjectB.SetPosition(mTargetPos);

			mOriginalA.SetActive(false);
			mOriginalB.SetActive(false);

			// Stays on until OnComplete turns it off.
			mBlockCollider.SetActive(true);

			gameObject.iTweenValueTo(0f, 1f, time, iTween.EaseType.easeInOutQuart, OnUpdate, () => OnComplete(onComplete));
		}

		private void OnUpdate(float value)
		{
			// Slerp treats the positions as vectors from the world origin, so the clones follow
			// curved, mirrored paths rather than straight lines.
			var posA = Vector3.Slerp(mStartPos, mTargetPos, value);
			var posB = Vector3.Slerp(mTargetPos, mStartPos, value);

			mObjectA.SetPosition(posA);
			mObjectB.SetPosition(posB);
		}

		private void OnComplete(Action onCompete)
		{
			// The clones are destroyed before the originals are reshown.
			mObjectA.Destroy();
			mObjectB.Destroy();

			mObjectA = null;
			mObjectB = null;

			mOriginalA.SetActive(true);
			mOriginalB.SetActive(true);

			mBlockCollider.SetActive(false);

			onCompete.Call();
		}
	}
}
