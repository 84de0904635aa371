/*
 * Holds one CameraBase for a digest and forwards motion requests to it. Create must finish first,
 * because AddMotion, PlayQueued and ClearPlayQueued do nothing until its callback stores the
 * camera. The list overloads forward each entry in order and attach onEnded only to the last one.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SydeRel;
using Selsatia._3D;
using Selsatia.Manager;

namespace Selsatia.Scenes.Digest
{
	/// <summary>
	/// ダイジェスト単体のカメラモーションを管理するクラス
	/// </summary>
	public class CameraManager
	{
		/// <summary>
		/// Set only in Create's completion callback, and null until creation ends.
		/// </summary>
		CameraBase mCamera;
		
		/// <summary>
		/// カメラを生成する
		/// </summary>
		/// <param name="cameraRoot"></param>
		/// <param name="parent"></param>
		/// <param name="onCreated"></param>
		public void Create(GameObject cameraRoot, List<Camera> perCameras, GameObject parent = null, Action<CameraBase> onCreated = null)
		{								
			// A repeated Create returns the existing camera through onCreated and ignores the new
			// arguments.
			if (mCamera != null) {
				onCreated.Call(mCamera);
				return;
			}
			
			var camera = new CameraBase(cameraRoot, perCameras);
			camera.Create(parent, () =>
			{
				// Because the camera is stored only here, calls made while it is still loading are
				// skipped.
				mCamera = camera;
				onCreated.Call(mCamera);
			});
		}
		
		/// <summary>
		/// カメラモーションを追加する
		/// </summary>
		public void AddMotion(List<string> fileNameList, Action onEnded = null)
		{
			// For example, three names give onEnded only to index 2, where Count == index + 1.
			fileNameList.ForEach((c, index) => AddMotion(c, fileNameList.Count == index + 1 ? onEnded : null));
		}
		
		/// <summary>
		/// カメラモーションを追加する
		/// </summary>
		/// <param name="fileName"></param>
		public void AddMotion(string fileName, Action onEnded = null)
		{
			if (mCamera == null) {
				return;
			}
			
			mCamera.AddMotion(fileName, 1, onEnded);
		}
		
		/// <summary>
		/// カメラモーションを再生する
		/// </summary>
		/// <param name="motionNameList"></param>
		public void PlayQueued(List<string> motionNameList, Action onEnded = null)
		{
			motionNameList.ForEach((c, index) => PlayQueued(c, motionNameList.Count == index + 1 ? onEnded : null));
		}
		
		/// <summary>
		/// カメラモーションを再生する
		/// </summary>
		/// <param name="motionName"></param>
		public void PlayQueued(string motionName, Action onEnded = null)
		{			
			if (mCamera == null) {
				return;
			}
			
			mCamera.PlayQueued(motionName, onEnded);
		}
		
		/// <summary>
		/// プレイリストを破壊
		/// </summary>
		public void ClearPlayQueued()
		{
			if (mCamera == null) {
				return;
			}
			
			mCamera.ClearPlayQueued();
		}

	}
}
