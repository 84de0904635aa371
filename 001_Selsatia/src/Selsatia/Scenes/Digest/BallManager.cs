using System;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using Selsatia._3D;
using Selsatia.Manager;
using Selsatia.Common;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// Holds one BallBase, created lazily, and forwards motion calls to it.
	/// </summary>
	public class BallManager
	{
		/// <summary>
		/// ボールの管理クラス
		/// </summary>
		Selsatia._3D.BallBase mBall;
		
		/// <summary>
		/// 初期生成
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="onCreated"></param>
		public void Create(GameObject parent = null, Action<BallBase> onCreated = null)
		{		
			// Later calls return the existing ball and ignore the new parent.
			if (mBall != null) {
				onCreated.Call(mBall);
				return;
			}
		
			// ボール取得アセット
			var ball = new BallBase(1);
			
			// 生成
			ball.Create(parent, () =>
			{
				// Set only when creation completes. Calls made before that are dropped.
				mBall = ball;
				onCreated.Call(mBall);
			});
		}
		
		/// <summary>
		/// モーション追加
		/// </summary>
		/// <param name="list"></param>
		/// <param name="onEnded"></param>
		public void AddMotion(List<MotionNameSetData> list, Action onEnded = null)
		{
			// Only the last entry carries onEnded; an empty list never invokes it.
			list.ForEach((c, index) => AddMotion(c, list.Count == index + 1 ? onEnded : null));
		}
		
		/// <summary>
		/// モーション追加
		/// </summary>
		/// <param name="data"></param>
		/// <param name="onEnded"></param>
		public void AddMotion(MotionNameSetData data, Action onEnded = null)
		{
			// Before creation the motion is dropped and onEnded is never called.
			if (mBall == null) {
				return;
			}
			mBall.AddMotion(data.MotionName, 1, onEnded);
		}
		
		/// <summary>
		/// モーション再生
		/// </summary>
		/// <param name="motionNameSetList"></param>
		/// <param name="onEnded"></param>
		public void PlayQueued(List<MotionNameSetData> motionNameSetList, List<USE_HAND_TYPE> useHandTypeList, Action onEnded = null)
		{
			var motionCount = motionNameSetList.Count;			
			var handCount = useHandTypeList.Count;
			
			// On a count mismatch nothing is queued and onEnded is never called.
			if (motionCount != handCount) {
				return;
			}

			for (int i = 0; i < handCount; i++) {
				// Motion i plays with hand i; only the last pair carries onEnded.
				PlayQueued(motionNameSetList[i], useHandTypeList[i], 
				           motionNameSetList.Count == i + 1 ? onEnded : null);
			}
		}
		
		/// <summary>
		/// モーション再生
		/// </summary>
		/// <param name="data"></param>
		public void PlayQueued(MotionNameSetData data, USE_HAND_TYPE useHandType, Action onEnded = null)
		{			
			// Before creation the motion is dropped and onEnded is never called.
			if (mBall == null) {
				return;
			}
			
			mBall.PlayQueued(data, useHandType, onEnded);
		}
		
		/// <summary>
		/// 非表示等
		/// </summary>
		/// <param name="isActive"></param>
		public void SetActive(bool isActive)
		{
			if (mBall == null) {
				return;
			}
			
			mBall.SetActive(isActive);
		}
		
		/// <summary>
		/// プレイリストをの再生予定を削除
		/// </summary>
		public void ClearPlayQueued()
		{
			if (mBall == null) {
				return;
			}
			
			mBall.ClearPlayQueued();
		}
		
		/// <summary>
		/// 深い所から検索する
		/// </summary>
		/// <param name="boneName"></param>
		/// <returns></returns>
		public GameObject FindDeep(string boneName)
		{
			if (mBall == null) {
				return null;
			}
			
			return mBall.FindDeep(boneName);
		}
	}
}
