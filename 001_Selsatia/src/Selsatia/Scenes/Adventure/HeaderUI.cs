using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーンで演出に使うヘッダーUIをフェードイン・フェードアウト表示を行う
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class HeaderUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Common.SpriteUI mBaseFrameUI;

		[SerializeField]
		private Common.LabelUI mLabelUI;
		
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
			// The caption is cleared and the frame hidden, so no earlier text shows at the next
			// fade-in.
			this.SetText(string.Empty);
			this.mBaseFrameUI.Alpha = 0f;
		}

		/// <summary>
		/// テキストをセットする
		/// </summary>
		/// <param name="text">設定するテキスト</param>
		private void SetText(string text)
		{
			this.mLabelUI.SetText(text);
		}
		#endregion

		#region 公開メソッド

		/// <summary>
		///@ noGen フェードインをスタート
		/// </summary>
		/// <param name="text">ヘッダーUIに表示するテキスト</param>
		/// <param name="fadeTime">フェードにかける時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeIn(string text, float fadeTime, Action onCompleted = null)
		{
			// The text is set before the fade so it is already in place on the first frame.
			this.SetText(text);
			this.StartFade(true, fadeTime, onCompleted);
		}

		/// <summary>
		///@ noGen
		/// </summary>
		/// <param name="fadeTime">フェードにかける時間</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeOut(float fadeTime, Action onCompleted = null)
		{
			// The text is kept during fade-out; it is only cleared by Init.
			this.StartFade(false, fadeTime, onCompleted);
		}

		#endregion

		#region 内部処理メソッド
	
		/// <summary>
		/// フェードインかフェードアウトを行う
		/// </summary>
		/// <param name='isFadeIn'>フェードインであればtrue</param>
		/// <param name='fadeTime'>フェードにかける時間</param>
		/// <param name='onCompleted'>完了時のコールバック</param>
		private void StartFade(
			bool isFadeIn,
			float fadeTime,
			Action onCompleted = null)
		{
			// Fade-in goes from 0 to 1 and fade-out from 1 to 0. Each direction has its own start
			// delay from the settings.
			var startAlpha = isFadeIn ? 0 : 1;
			var endAlpha = isFadeIn ? 1 : 0;
			var waitTime = 
				isFadeIn ?
					Common.Settings.AdventureSettings.HeaderFadeInWaitTimeSec :
					Common.Settings.AdventureSettings.HeaderFadeOutWaitTimeSec;
			this.mBaseFrameUI.iTweenValueTo(
				startAlpha,
				endAlpha,
				fadeTime,
				waitTime,
				Common.Settings.AdventureSettings.HeaderFadeEaseType,
				this.OnUpdateFade,
				onCompleted);
		}

		/// <summary>
		/// フェード中のUI更新メソッド
		/// </summary>
		/// <param name="alpha">アルファ値</param>
		private void OnUpdateFade(float alpha)
		{
			// Only the base frame's alpha is written.
			this.mBaseFrameUI.Alpha = alpha;
		}

		#endregion
	}
}
