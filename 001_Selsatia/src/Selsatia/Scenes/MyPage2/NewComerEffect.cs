using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia._3D;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 住人加入時の光の演出 (町の3Dカメラの前に出すパーティクル)
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class NewComerEffect : CachableMonoBehaviour
	{
		private Camera mCamera;
		private GameObject mEffect;
		private bool mIsLoading;

		public void SetCamera(Camera camera)
		{
			mCamera = camera;
		}

		public void SetLocalPosition(Vector3 position)
		{
			transform.localPosition = position;
		}

		public void Play()
		{
			if (mEffect != null)
			{
				// 再生し直す
				mEffect.SetActive(false);
				mEffect.SetActive(true);
				return;
			}
			if (mIsLoading)
			{
				return;
			}
			mIsLoading = true;
			ParticleUtility.CreateShineEffect(effect =>
			{
				mIsLoading = false;
				if (effect == null || this == null)
				{
					return;
				}
				mEffect = effect;
				mEffect.SafeSetParent(gameObject);
				mEffect.SetLayerRecursively(gameObject.layer);
				mEffect.SafeGetComponent<BillboardComponent>().TargetCamera = mCamera;
				mEffect.SetActive(true);
			});
		}
	}
}
