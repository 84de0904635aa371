/*
 * Loads three Royal TV LWF animations and plays their start and end labels together. Init loads
 * all three in parallel through a MultiTask on its first call and completes at once on later
 * calls. Each play call starts the same label on all three, but only the intro animation's event
 * reports completion.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーンで演出に使うLWFを表示するMonoBehaviour
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class LwfFrontUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Common.RoyalTV_intro mRoyalTvLwfUI;

		[SerializeField]
		private Common.RoyalTV_intro_town mRoyalTvTownLwfUI;

		[SerializeField]
		private Common.RoyalTV_introBG mRoyalTvBgLwfUI;

		/// <summary>
		/// 初期化が終了していたらtrue/しがなければ false
		/// </summary>
		private bool mIsInit;

		#region 公開メソッド

		/// <summary>
		/// noGen
		/// 初期化を行う
		/// </summary>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void Init(Action onCompleted = null)
		{
			if (this.mIsInit)
			{
				onCompleted.Call();
				return;
			}

			// The flag is set before loading finishes, so a second Init during loading calls back
			// at once.
			this.mIsInit = true;

			var task = new Common.MultiTask();
			task.Add(this.mRoyalTvLwfUI.Load);
			task.Add(this.mRoyalTvTownLwfUI.Load);
			task.Add(this.mRoyalTvBgLwfUI.Load);
			task.Play(onCompleted);
		}

		/// <summary>
		/// ロイヤルTV用のLWFを再生する
		/// </summary>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void PlayStartRoyalTv(Action onCompleted = null)
		{
			// Only the intro's event completes the call. The town and background animations are
			// started but not waited on.
			this.mRoyalTvLwfUI.mStartStopEventOnce = () =>
				{
					onCompleted.Call();
				};
			this.mRoyalTvLwfUI.LabelStart();
			this.mRoyalTvTownLwfUI.LabelStart();
			this.mRoyalTvBgLwfUI.LabelStart();
		}

		/// <summary>
		/// ロイヤルTV終了時用のLWFを再生する
		/// </summary>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void PlayEndRoyalTv(Action onCompleted = null)
		{
			// Completion likewise depends only on the intro animation's end event.
			this.mRoyalTvLwfUI.mEndEventOnce = () =>
				{
					onCompleted.Call();
				};
			this.mRoyalTvLwfUI.LabelEnd();
			this.mRoyalTvTownLwfUI.LabelEnd();
			this.mRoyalTvBgLwfUI.LabelEnd();
		}

		#endregion
	}
}
