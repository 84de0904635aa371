/*
 * A persistent overlay scene that plays a tap animation wherever a touch begins. DoAwake makes
 * mCount copies of mOriginal under mRoot, wraps each as a Common_Tap and sets its alpha to 0 when
 * it ends. DoUpdate sends each new touch to CreateLWF. CreateLWF converts the point into mRoot's
 * local space and plays the next copy in a ring. Create loads the scene only if it does not
 * already exist.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.CommonTapEffect
{
	[UnityEngine.DisallowMultipleComponent]
	public sealed class CommonTapEffectScene : OtherSceneBase
	{
		[SerializeField]
		private Camera mCamera;

		[SerializeField]
		private GameObject mRoot;

		[SerializeField]
		private LwfUI mOriginal;

		[SerializeField]
		private int mCount;

		private int mIndex;

		private readonly System.Collections.Generic.List<Common_Tap> mLWFList = new System.Collections.Generic.List<Common_Tap>();

		protected override void DoAwake()
		{
			gameObject.DontDestroyOnLoad();

			var list = SelsatiaUtils.Instantiate(mOriginal, mRoot, mCount);

			list.ForEach(c =>
			{
				var lwf = new Common_Tap(c);
				lwf.LoadFromLocal();
				// When a copy finishes it becomes transparent rather than inactive, so it can be
				// restarted by setting alpha back to 1.
				lwf.mEndEvent +=() => { lwf.SetAlpha(0f); };
				mLWFList.Add(lwf);
			});

			mOriginal.SetActive(false);
		}

		protected override void DoUpdate()
		{
			if (Input.touches.IsNotNullOrEmpty())
			{
				Input.touches.ForEach(c =>
				{
					if (c.phase == TouchPhase.Began)
					{
						CreateLWF(c.position);
					}
				});
			}
		}

		private void CreateLWF(Vector3 position)
		{
			var screenPosition = position.ScreenToTransformPoint(mCamera, mRoot);
			var lwf = mLWFList[mIndex];
			lwf.SetAlpha(1f);
			lwf.LabelStart();
			lwf.SetLocalPosition(screenPosition);
			// The copies are reused round-robin. With mCount 3, taps use 0, 1, 2, then 0 again,
			// even if that copy is still playing.
			mIndex = (mIndex + 1) % mCount;
		}

		public static void Destroy()
		{
			"CommonTapEffectScene".DestoryIfExist();
		}
		
		public static void Create(System.Action onComplete = null)
		{
			if ("CommonTapEffectScene".Exists())
			{
				onComplete.Call();
				return;
			}

			Application.LoadLevelAdditive(SceneName.CommonTapEffect);

			// The completion runs at the end of the frame rather than immediately after the load
			// request.
			CoroutineUtils.CallWaitForEndOfFrame(() =>
			{
				onComplete.Call();
			});
		}
	}

	public static class Vector3Extensions
	{
		public static Vector3 ScreenToTransformPoint(this Vector3 self, Camera camera, GameObject root)
		{
			return self.ScreenToTransformPoint(camera, root.transform);
		}
		
		public static Vector3 ScreenToTransformPoint(this Vector3 self, Camera camera, Transform root)
		{
			// A touch position converts to z 0, so the world point is taken at the camera's own
			// depth before being made local to root.
			self = camera.ScreenToWorldPoint(self);
			self = root.InverseTransformPoint(self);
			return self;
		}
	}
}
