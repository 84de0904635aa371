/*
 * Shows a cut-in texture at a given local position, fades it in and out and waits between for a
 * tap or a timeout. A background can follow the texture's alpha at a reduced level. Each public
 * call adds steps to the shared SingleTask and plays it with the caller's callback. StartFadeIn
 * loads the texture and then fades in, StartTap waits for a release, and StartFadeOut waits for a
 * release and then fades out. Taps reach the current step through mReleasedOnce, which
 * SetReleasedOnceEvent fills and the release handler empties.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーンで演出に使うカットイン用の画像を
	/// 指定位置にフェードイン・フェードアウト表示を行う
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class CutInTextureUI : CachableMonoBehaviour
	{
		/// <summary>
		/// A button, so its release is what completes a waiting tap step. Its alpha is what the
		/// fades drive.
		/// </summary>
		[SerializeField]
		private Common.ButtonUI mTextureUI;

		/// <summary>
		/// Only changed when mDispBackground is true. Otherwise its alpha is forced to 0.
		/// </summary>
		[SerializeField]
		private Common.TextureUI mBackground;

		/// <summary>
		/// Placed at an offset from the texture's size after each load.
		/// </summary>
		[SerializeField]
		private Common.TapIconUI mTapIconUI;

		/// <summary>タスク</summary>
		private readonly Common.SingleTask mTask = new Common.SingleTask();

		/// <summary>タップされた時に一度だけ呼ばれるイベントハンドラ</summary>
		private event Action mReleasedOnce = () => { };

		/// <summary>背景を表示するかどうか</summary>
		private bool mDispBackground;

		#region MonoBehaviourメソッド

		/// <summary>
		///  アクティブになったフレームでの初回の Update() が呼ばれる前に一回Call
		/// </summary>
		private void Awake()
		{
			this.Init();

			// The handler is swapped for a no-op before it runs, so repeated taps call a pending
			// step at most once until a new handler is installed.
			this.mTextureUI.mReleased += () =>
			{
				var action = this.mReleasedOnce;
				this.mReleasedOnce = () => {};
				action.Call();
			};
		}

		/// <summary>
		/// [IF]初期化
		/// </summary>
		public void Init()
		{
			// Clears any queued steps and hides the texture. The background alpha is left as it
			// is.
			this.mTask.Clear();
			this.mTextureUI.Alpha = 0f;
			this.mTapIconUI.Init();
		}

		#endregion

		#region 公開メソッド

		/// <summary>
		///@ noGen 
		/// </summary>
		/// <param name="textuteName">テクスチャ名</param>
		/// <param name="x">X座標</param>
		/// <param name="y">Y座標</param>
		/// <param name="dispBackground">背景を表示するかどうか</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeIn(
			string textuteName,
			float x,
			float y,
			bool dispBackground,
			Action onCompleted = null)
		{
			// Unity's overloaded == treats a destroyed component as null. The callback is still
			// called so the caller's sequence can go on.
			if (this == null || this.gameObject == null) 
			{
				onCompleted.Call();
				return;
			}

			this.gameObject.SetLocalPosition(x, y);
			this.mDispBackground = dispBackground;
			// OnUpdateFade only touches the background when the flag is set, so it is hidden here
			// to keep it from keeping an older alpha.
			if (!this.mDispBackground)
			{
				this.mBackground.Alpha = 0f;
			}

			this.mTask.Add(
				OnEnded => 
				{
					this.SetTexture(textuteName, OnEnded);
				});

			this.mTask.Add(
				OnEnded => 
				{
					this.StartFade(true, OnEnded);
				});
			
			// The texture loads before the fade starts, so the fade never runs on an empty
			// texture.
			this.mTask.Play(onCompleted);
		}

		/// <summary>
		/// noGen
		/// </summary>
		/// <param name="autoAdvancedTime">自動的に次に進むまでの時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartTap(float autoAdvancedTime, Action onCompleted = null)
		{
			this.mTask.Add(
				OnEnded => 
				{
					this.SetReleasedOnceEvent(autoAdvancedTime, OnEnded);
				});

			this.mTask.Play(onCompleted);
		}

		/// <summary>
		/// noGen
		/// </summary>
		/// <param name="autoAdvancedTime">自動的に次に進むまでの時間</param>
		/// <param name="dispBackground">背景を表示するかどうかのフラグ</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeOut(
			float autoAdvancedTime, 
			bool dispBackground,
			Action onCompleted = null)
		{
			if (this == null || this.gameObject == null) 
			{
				onCompleted.Call();
				return;
			}

			this.mDispBackground = dispBackground;
			if (!this.mDispBackground)
			{
				this.mBackground.Alpha = 0f;
			}

			this.mTask.Add(
				OnEnded => 
				{
					this.SetReleasedOnceEvent(autoAdvancedTime, OnEnded);
				});

			this.mTask.Add(
				OnEnded => 
				{
					this.StartFade(false, OnEnded);
				});
			
			this.mTask.Play(onCompleted);
		}

		#endregion

		#region 内部処理メソッド
	
		/// <summary>
		/// フェードインかフェードアウトを行う
		/// </summary>
		/// <param name='isFadeIn'>フェードインであればtrue</param>
		/// <param name='onCompleted'>完了時のコールバック</param>
		private void StartFade(bool isFadeIn, Action onCompleted = null)
		{
			// For example, a fade-in tweens alpha from 0 to 1 over CutInFadeTimeSec after a
			// CutInFadeInWaitTimeSec delay.
			var startAlpha = isFadeIn ? 0 : 1;
			var endAlpha = isFadeIn ? 1 : 0;
			var waitTime = 
				isFadeIn ? 
					Common.Settings.AdventureSettings.CutInFadeInWaitTimeSec :
					Common.Settings.AdventureSettings.CutInFadeOutWaitTimeSec;
			this.mTextureUI.iTweenValueTo(
				startAlpha,
				endAlpha,
				Common.Settings.AdventureSettings.CutInFadeTimeSec,
				waitTime,
				Common.Settings.AdventureSettings.CutInFadeEaseType,
				this.OnUpdateFade,
				onCompleted);
		}

		/// <summary>
		/// タップ時のイベントを設定する
		/// </summary>
		/// <param name="autoAdvancedTime">自動で次に進むまでの時間</param>
		/// <param name='onReleasedOnce'>タップされた時、または自動で次に進んだ時のコールバック</param>
		private void SetReleasedOnceEvent(float autoAdvancedTime, Action onReleasedOnce)
		{
			// While the tutorial is skipping, the step completes at once with no tap icon and no
			// sound.
			if (Common.TutorialMessageUI.IsSkip)
			{
				onReleasedOnce.Call();
				return;
			}

			this.mTapIconUI.Play();

			// The tap path and the timer path share this local. Each one swaps it for a no-op
			// before calling it, so whichever fires first completes the step and the other does
			// nothing.
			var onAct = new Action(() => onReleasedOnce.Call());
			// Only the tap path plays the tap sound and stops the icon. After a timeout this
			// handler stays installed, so a later tap still plays the sound and stops the icon but
			// advances nothing.
			this.mReleasedOnce = () => 
			{ 
				Common.SoundManager.PlaySe(Common.LOCAL_SE_TYPE.TAP_01);
				this.mTapIconUI.Stop();
				var action = onAct;
				onAct = () => {};
				action.Call();
			};

			// 自動で次に行かない
			if (autoAdvancedTime == 0)
			{
				return;
			}

			// For example, with 3 the step advances after 3 seconds unless a tap came first.
			Common.CoroutineUtils.CallWaitForSeconds(
				autoAdvancedTime,
				() =>
				{
					// The component may have been destroyed during the wait. In that case the step
					// is left uncompleted.
					if (this == null)
					{
						return;
					}

					var action = onAct;
					onAct = () => {};
					action.Call();
				});
		}

		/// <summary>
		/// フェード中のUI更新メソッド
		/// </summary>
		/// <param name="alpha">アルファ値</param>
		private void OnUpdateFade(float alpha)
		{
			this.mTextureUI.Alpha = alpha;

			if (this.mDispBackground)
			{
				// For example, a texture alpha of 0.5 with CutInBackgroundAlpha 0.6 gives a
				// background alpha of 0.3.
				this.mBackground.Alpha = 
					alpha * Common.Settings.AdventureSettings.CutInBackgroundAlpha;
			}
		}

		/// <summary>
		/// テクスチャを設定する
		/// </summary>
		/// <param name="textureName">ロードする画像ファイルのファイル名拡張子込み</param>
		/// <param name="onComplted">完了時のコールバック</param>
		private void SetTexture(string textureName, Action onComplted = null)
		{
			var path = Common.Settings.AdventureSettings.CutInTexturePathFormat.FormatWith(textureName);

			Manager.TextureManager.Load(
				path,
				texture => 
				{
					// The sizes are read after SetTextureAndSnap, so the icon offset uses the new
					// texture's size.
					this.mTextureUI.SetTextureAndSnap(texture);

					var halfWidth = this.mTextureUI.HalfWidth;
					var halfHeight = this.mTextureUI.HalfHeight;
					
					// For a 200×100 texture this gives (100, -50) before CutInTapIconPos is added,
					// which places the icon toward the lower right.
					var posistion = new Vector2(halfWidth, -halfHeight);
					posistion += Common.Settings.AdventureSettings.CutInTapIconPos;
					this.mTapIconUI.SetLocalPosition(posistion);

					onComplted.Call();
				});
		}
		#endregion
	}
}
