using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.MyPage2 {
	public class SmokeEffectList {

		private readonly Camera mCamera3D;
		private readonly List<SmokeEffect> mList = new List<SmokeEffect>();

		public SmokeEffectList(Camera camera) {
			mCamera3D = camera;
		}

		/// <summary>
		/// The task steps run in order: create, then register and play. When play ends, the effect
		/// is destroyed and removed before onPlayEnd runs.
		/// </summary>
		public void Play(BuildingBaseData buildingBaseData, Vector3 position, float offset, Action onPlayEnd = null) {
			SingleTask task = new SingleTask();
			SmokeEffect smokeEffect = new SmokeEffect();
			smokeEffect.SetCamera(mCamera3D);
			task.Add(c => smokeEffect.Create(mList.Count - 1, buildingBaseData.Width, buildingBaseData.Height, position, offset, c));
			task.Add(c => {
				mList.Add(smokeEffect);
				smokeEffect.Play(index => {
					SmokeEffect current = smokeEffect;
					current.DestroyGameObject();
					mList.Remove(current);
					c.Invoke();
					onPlayEnd.Call();
				});
			});
			task.Play();
		}
	}
}
