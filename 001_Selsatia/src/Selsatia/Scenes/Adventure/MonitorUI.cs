using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーンで演出に使うモニターの説明をを表示をするMonoBehaviour
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class MonitorUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Common.TextureUI mBackgroundUI;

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
			// Hidden until a texture is loaded or a fade runs.
			this.mBackgroundUI.SetAlphaIfNotNull(0);
		}

		#endregion

		#region 公開メソッド

		/// <summary>
		/// テクスチャを設定する
		/// </summary>
		/// <param name="textureName">ロードする画像ファイルのファイル名拡張子込み</param>
		/// <param name="onComplted">完了時のコールバック</param>
		public void SetTexture(string textureName, Action onComplted = null)
		{
			var path = Common.Settings.AdventureSettings.MonitorTexturePathFormat.FormatWith(textureName);

			Manager.TextureManager.Load(
				path,
				texture => 
				{
					// Loading forces alpha to 1, so the image shows at once. FadeIn afterwards
					// still starts from 0.
					this.mBackgroundUI.SetAlphaIfNotNull(1f);
					this.mBackgroundUI.SetTexture(texture);
					onComplted.Call();
				});
		}

		/// <summary>
		/// フェード中のUI更新メソッド
		/// </summary>
		/// <param name="value">アルファ値</param>
		private void OnUpdate(float value)
		{
			this.mBackgroundUI.SetAlphaIfNotNull(value);
		}

		/// <summary>
		/// フェードインイベント発行メソッド
		/// </summary>
		/// <param name="time">フェード時間</param>
		/// <param name="onComplated">完了時のコールバック</param>
		public void FadeIn(float time, Action onComplated = null)
		{
			this.StartFade(time, true, onComplated);
		}

		/// <summary>
		/// フェードアウトイベント発行メソッド
		/// </summary>
		/// <param name="time">フェード時間</param>
		/// <param name="onComplated">完了時のコールバック</param>
		public void FadeOut(float time, Action onComplated = null)
		{
			this.StartFade(time, false, onComplated);
		}

		#endregion

		#region 内部処理メソッド
		
		/// <summary>
		/// アルファアニメーション発行メソッド
		/// </summary>
		/// <param name="time">秒単位のフェードにかかる時間</param>
		/// <param name="isFadeIn">フェードインであればtrue</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		private void StartFade(
			float time,
			bool isFadeIn,
			Action onCompleted = null)
		{
			var from = isFadeIn ? 0 : 1;
			var to = isFadeIn ? 1 : 0;
			// The easing is fixed, not taken from the settings. easeInBack pulls back first, so
			// alpha briefly passes beyond the start value.
			var easeType = iTween.EaseType.easeInBack;

			this.mBackgroundUI.iTweenValueTo(
				from,
				to,
				time,
				easeType,
				this.OnUpdate,
				onCompleted);
		}
		#endregion
	}
}
