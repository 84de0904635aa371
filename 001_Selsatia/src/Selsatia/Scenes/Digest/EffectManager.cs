/*
 * Loads effects, then plays each one once after its own delay on a shared clock that Update
 * advances. A loaded effect stays hidden and dormant until SetOption gives it a target bone and a
 * delay. Update then starts it once the elapsed time passes that delay, playing its sound and
 * placing it at the target.
 */
namespace Selsatia.Scenes.Digest
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using Selsatia._3D;
	using Selsatia.Common;
	using SydeRel;

	public class EffectManager
	{
		private class EffectSequence
		{
			private readonly EffectBase mEffect;
			private float mDelayTime;
			private bool IsPlay;
			private Action mStarted;
			private GameObject mTarget;
			public bool IsEnd { get; private set; }
			public string FileName { get; private set; }
			public bool IsTarget
			{
				get
				{
					return mTarget != null;
				}
			}

			public EffectSequence(EffectBase effect, string fileName, Action onStarted)
			{
				mEffect = effect;
				FileName = fileName;
				mStarted = onStarted;
				Init();
			}

			public void Init()
			{
				mEffect.ClearPlayQueued();
				mDelayTime = 0.0f;
				SetActive(false);
				// With IsPlay true the sequence stays dormant, and Play does nothing until
				// SetDelayTime arms it again.
				IsPlay = true;
				IsEnd = true;
				mTarget = null;
			}

			public void SetTarget(GameObject target)
			{
				mTarget = target;
			}

			public void SetDelayTime(float delayTime)
			{
				mDelayTime = delayTime;

				IsPlay = false;
				IsEnd = false;
			}

			private void SetGlobalPosition()
			{
				mEffect.SetGlobalPosition(mTarget.GetPosition());
			}

			public void Play(float advanceTime)
			{
				// Starts only once, and only when the clock strictly exceeds the delay; with a
				// delay of 0.5 it starts on the first Update whose total passes 0.5.
				if(IsPlay || mDelayTime >= advanceTime)
				{
					return;
				}
				mStarted.Call();
				mEffect.SetActive(true);
				IsPlay = true;
				// The target's position is applied through the PlayQueued callback, so SetTarget
				// must have been called first.
				mEffect.PlayQueued(SetGlobalPosition);
			}

			public void SetActive(bool isActive)
			{
				mEffect.SetActive(isActive);
			}

			public void OnEnded()
			{
				IsEnd = true;
			}

			public void Dispose()
			{
				mEffect.DestroyGameObject();
			}
		}

		private readonly List<EffectSequence> mList = new List<EffectSequence>();
		private float mAdvanceTime;
		private Camera mEffectCamera;

		public void Create(GameObject parent, List<MotionNameSetData> list, Action onEnded = null)
		{
			list.ForEach((c, index) =>
			{
				Create(parent, c, (list.Count == index + 1) ? onEnded : null);
			});
		}

		public void Create(GameObject parent, MotionNameSetData data, Action onEnded = null)
		{
			var effectBase = new EffectBase();
			effectBase.Create(data.MotionName, parent, () =>
			{
				// mEffectCamera is read when loading finishes, so SetCamera needs to have been
				// called by then.
				effectBase.AddBillboardComponent(mEffectCamera);
				mList.Add(new EffectSequence(effectBase, data.MotionName, data.PlaySe));
				onEnded.Call();
			});
		}

		public void Update()
		{
			mAdvanceTime += Time.deltaTime;

			mList.ForEach(c =>
			{
				c.Play(mAdvanceTime);
			});
		}

		public void SetOption(EffectOptionDataList dataList)
		{
			dataList.List.ForEach(c =>
			{
				SetOption(c);
			});
		}

		public void SetOption(EffectOptionData data)
		{
			var seq = mList.Find(c =>
			{
				// Takes the first effect with this file name that has no target yet, so several
				// options for one file fill the matching effects in list order. Options beyond the
				// number of matching effects are ignored.
				return (c.FileName == data.FileName && !c.IsTarget);
			});
			if(seq == null)
			{
				return;
			}
			seq.SetTarget(data.BoneGameObj);
			seq.SetDelayTime(data.DelayTime);
		}

		public void Init()
		{
			mList.ForEach(c =>
			{
				c.Init();
			});
			mAdvanceTime = 0.0f;
		}

		/// <summary>
		/// Restarts the clock without re-arming or hiding the effects, unlike Init.
		/// </summary>
		public void InitAdvanceTime()
		{
			mAdvanceTime = 0.0f;
		}

		public void DestroyAll()
		{
			mList.ForEach(c =>
			{
				c.Dispose();
			});
			mList.Clear();
		}

		private bool IsFind(string fileName)
		{
			return mList.Any(c =>
			{
				return c.FileName == fileName;
			});
		}

		public void SetCamera(Camera camera)
		{
			mEffectCamera = camera;
		}
	}
}
