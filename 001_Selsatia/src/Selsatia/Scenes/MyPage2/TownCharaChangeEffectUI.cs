/*
 * Wraps the character change effect mLwf. Create must finish loading before Play is used. Play
 * shows the effect and starts the label for the change type, and the effect's own events then
 * drive the one-shot mChangedOnce and mEndedOnce callbacks.
 */
using Selsatia.Common;
using SydeRel;
using System;

using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class TownCharaChangeEffectUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Town_Character_Evolve_Effect mLwf = null;

		public event Action mChangedOnce = () => { };
		public event Action mEndedOnce = () => { };

		private Vector2 mDefaultPos = new Vector2();

		public void Create(Action onCreated = null)
		{
			mDefaultPos = mLwf.GameObject.GetLocalPosition();

			mLwf.Load(() =>
			{
				mLwf.SetActive(false);

				mLwf.mCharacterChangeEvent += () =>
				{
					mChangedOnce.Call();
					// Cleared after firing, so a subscriber runs once and must subscribe again
					// before the next Play.
					mChangedOnce = () => { };
				};

				mLwf.mEndEvent += () =>
				{
					// Restores the position captured in Create, undoing the REGRESS move to (0,
					// 0).
					mLwf.SetLocalPosition(mDefaultPos);
					mLwf.SetActive(false);
					mEndedOnce.Call();
					mEndedOnce = () => { };
				};

				onCreated.Call();
			});
		}

		public void Play(TOWN_CHARA_CHANGE_TYPE changeType)
		{
			mLwf.SetActive(true);

			switch (changeType)
			{
				default:
					mLwf.LabelStart();
					break;
				case TOWN_CHARA_CHANGE_TYPE.REGRESS:
					mLwf.SetLocalPosition(0, 0);	//一時的な処置として、変化を無しにする為に、強制的に0にする
					mLwf.LabelRegressStart();
					break;
			}
		}

		private void OnDestroy()
		{
			// Releases the loaded effect when this component is destroyed.
			mLwf.Dispose();
			mLwf = null;
		}
	}
}
