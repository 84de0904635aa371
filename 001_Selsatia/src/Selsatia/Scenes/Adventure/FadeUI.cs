using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーン内でフェードに使うUIのMonoBehaviour
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class FadeUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Common.TextureUI mTextureUI;

		#region MonoBehaviourメソッド

		/// <summary>
		/// アクティブになったフレームでの初回の Update() が呼ばれる前に一回Call
		/// </summary>
		private void Awake()
		{
			this.Init();
		}
		/// <summary>
		/// [IF]初期化
		/// </summary>
		public void Init()
		{
			// A missing texture is left alone, so Init does nothing.
			if (this.mTextureUI.IsNull)
			{
				return;
			}

			// アルファを初期状態に
			this.mTextureUI.Alpha = 0;
		}

		#endregion

		#region 公開メソッド

		/// <summary>
		/// @noGen ホワイトフェードイン
		/// </summary>
		/// <param name="time">秒単位の時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartWhiteFadeIn(float time, Action onCompleted = null)
		{
			this.StartFade(true, Color.white, time, onCompleted);
		}

		/// <summary>
		/// ホワイトフェードアウト
		/// </summary>
		/// <param name="time">秒単位の時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartWhiteFadeOut(float time, Action onCompleted = null)
		{
			this.StartFade(false, Color.white, time, onCompleted);
		}

		/// <summary>
		/// ブラックフェードイン
		/// </summary>
		/// <param name="time">秒単位の時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartBlackFadeIn(float time, Action onCompleted = null)
		{
			this.StartFade(true, Color.black, time, onCompleted);
		}

		/// <summary>
		/// ブラックフェードアウト
		/// </summary>
		/// <param name="time">秒単位の時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartBlackFadeOut(float time, Action onCompleted = null)
		{
			this.StartFade(false, Color.black, time, onCompleted);
		}

		#endregion

		#region 内部処理メソッド
	
		/// <summary>
		/// フェードインかフェードアウトを行う
		/// この演出はフェード時間はフェードイン時間＜フェードアウト時間となっているが、
		/// シーケンサ上で各演出に残り時間を渡した上で調整を行うため
		/// 関数内部での調整は行わない
		/// </summary>
		/// <param name='isFadeIn'>フェードインであればtrue</param>
		/// <param name='color'>フェードUIのカラー</param>
		/// <param name='fadeTime'>フェード時間</param>
		/// <param name='onCompleted'>完了時のコールバック</param>
		private void StartFade(
			bool isFadeIn,
			Color color,
			float fadeTime,
			Action onCompleted = null)
		{
			// Color.white and Color.black carry alpha 1. The alpha read before the colour change
			// is written back so the overlay does not flash opaque.
			var alpha = this.mTextureUI.Alpha;
			this.mTextureUI.Color = color;
			this.mTextureUI.SetAlphaIfNotNull(alpha);

			// アルファを段々と変える
			var endAlpha = isFadeIn ? 0 : 1;

			// The tween always starts from the opposite end, not from the current alpha, so a fade
			// started mid-fade jumps first. There is no start delay.
			this.mTextureUI.iTweenValueTo(
				1 - endAlpha,
				endAlpha,
				fadeTime,
				0,
				Common.Settings.AdventureSettings.ScreenWhiteFadeEaseType,
				this.OnUpdateFade,
				onCompleted);
		}

		/// <summary>
		/// フェード中のUI更新メソッド
		/// </summary>
		/// <param name="alpha">アルファ値</param>
		private void OnUpdateFade(float alpha)
		{
			this.mTextureUI.Alpha = alpha;
		}

		#endregion
	}
}
