/*
 * Creates LWF animations from a prefab under a root object and starts each one after its delay on
 * a shared clock that Update advances. Add loads the animation, hooks its end event and queues it.
 * Update starts each queued animation once its delay has passed and plays its sound effect. Init
 * and DestroyLwfAll dispose all of them.
 */
namespace Selsatia.Scenes.Digest
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using Selsatia.Common;
	using SydeRel;

	[Serializable]
	public sealed class LwfCreator
	{
		private sealed class LwfSequence
		{
			private readonly LWFBase mLwfData;
			private readonly GameObject mGameObject;
			private float mDelayFrame;
			private SE_TYPE mSeType;
			public bool IsEnd { get; private set; }
			private bool IsPlay;

			public LwfSequence(LWFBase lwfData, GameObject gameObject, float delayFrame, SE_TYPE seType)
			{
				mLwfData = lwfData;
				mGameObject = gameObject;
				mDelayFrame = delayFrame;
				mSeType = seType;
			}

			public void Play(float advanceFrame, Action onPlay = null)
			{
				// Starts once, when the accumulated Time.deltaTime strictly exceeds the delay; a
				// delay of 0 starts on the first Update with a positive frame time.
				if(IsPlay || mDelayFrame >= advanceFrame)
				{
					return;
				}
				SoundManager.PlaySe(mSeType);
				IsPlay = true;
				mLwfData.Play();
				onPlay.Call();
			}

			public void OnEnded()
			{
				IsEnd = true;
			}

			public void Dispose()
			{
				mLwfData.Dispose();
				mGameObject.Destroy();
			}
		}

		[SerializeField] private GameObject mRoot;
		[SerializeField] private GameObject mPrefab;
		private readonly List<LwfSequence> mList = new List<LwfSequence>();
		private float mAdvanceFrame;

		public void Init()
		{
			DestroyLwfAll();
			mAdvanceFrame = 0.0f;
		}

		public void Update()
		{
			mAdvanceFrame += Time.deltaTime;

			mList.ForEach(c =>
			{
				c.Play(mAdvanceFrame);
			});
		}

		public void Add(string className, float delayTime, SE_TYPE seType)
		{
			Add(className, delayTime, seType, null);
		}

		public void Add(string className, float delayTime, SE_TYPE seType, Action onEnded)
		{
			// GameObjectを生成して親を登録
			var gameObject = CreateGameObject();
			// LWFを生成して読み込み
			var lwfData = new LWFBase(gameObject);
			// For className "Title" this loads "LWF/Title.lwfdata/Title.bytes".
			lwfData.Load("LWF/" + className + ".lwfdata/" + className + ".bytes");
			// シーケンスを生成してリストに登録
			var lwfSeq = new LwfSequence(lwfData, gameObject, delayTime, seType);
			Action callback = () =>
			{
				lwfSeq.OnEnded();
				onEnded.Call();
			};
			// イベントセット
			lwfData.SetEvent("EndEvent", () =>
			{
				callback.Call();
			});
			mList.Add(lwfSeq);
		}

		private GameObject CreateGameObject()
		{
			var gameObject = (GameObject)GameObject.Instantiate(mPrefab);
			gameObject.SetParent(mRoot);
			// Scale and position are copied from the prefab after parenting, so each instance sits
			// under mRoot as the prefab is laid out.
			gameObject.SetLocalScale(mPrefab.GetLocalScale());
			gameObject.SetLocalPosition(mPrefab.GetLocalPosition());
			return gameObject;
		}

		public void DestroyLwfAll()
		{
			mList.ForEach(c =>
			{
				c.Dispose();
			});
			mList.Clear();
		}
	}
}
