using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ゲームイベント画面の設定オブジェクト
	/// </summary>
	public sealed class _GameEventSettings : ScriptableObject
	{
		/// <summary>
		/// 共通設定
		/// </summary>
		[Title("■共通設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_COMMON;

		/// <summary>
		/// バナー画像へのパスのフォーマット
		/// </summary>
		[Label("バナー画像へのパスのフォーマット")]
		public string BannerTexturePathFormat;
	}
}
