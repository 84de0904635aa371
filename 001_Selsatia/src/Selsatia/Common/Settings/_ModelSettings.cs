using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 3Dモデル関連の設定オブジェクト
	/// </summary>
	public sealed class _ModelSettings : ScriptableObject
	{
		/// <summary>
		/// テクスチャヘのパス
		/// </summary>
		[Title("■テクスチャヘのパス", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_TETURE_PATH;

		/// <summary>
		/// ヘルメットの画像へのテクスチャパスのフォーマット
		/// </summary>
		[Label("ヘルメット画像へのテクスチャパスフォーマット")]
		public string HelmetTexturePathFormat;

		/// <summary>
		/// キャップ画像へのテクスチャパスフォーマット
		/// </summary>
		[Label("キャップ画像へのテクスチャパスフォーマット")]
		public string CapTexturePathFormat;

		/// <summary>
		/// シャツの画像へのテクスチャパスフォーマット
		/// </summary>
		[Label("シャツ画像へのテクスチャパスフォーマット")]
		public string ShirtTexturePathFormat;

		/// <summary>
		/// マテリアルヘのパス
		/// </summary>
		[Title("■マテリアルヘのパス", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_MATERIAL_PATH;

		/// <summary>
		/// ヘルメットのマテリアルへのパス
		/// </summary>
		[Label("ヘルメットのマテリアルへのパス")]
		public string HelmetMaterialPath;

		/// <summary>
		/// キャップのマテリアルへのパス
		/// </summary>
		[Label("キャップのマテリアルへのパス")]
		public string CapMaterialPath;

		/// <summary>
		/// キャプロゴのマテリアルへのパス
		/// </summary>
		[Label("キャップロゴのマテリアルへのパス")]
		public string CapLogoMaterialPath;

		/// <summary>
		/// シャツのマテリアル
		/// </summary>
		[Label("シャツのマテリアルへのパス")]
		public string ShirtMaterialPath;

		/// <summary>
		/// 捕手の3Dモデル関連
		/// </summary>
		[Title("■捕手の3Dモデル関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_CATCHER;

		/// <summary>
		/// 捕手のシャツのオブジェクト名
		/// </summary>
		[Label("シャツのオブジェクト名")]
		public string CatcherShirtGameObjectName;

		/// <summary>
		/// 捕手のキャップの角度
		/// </summary>
		[Label("キャップの角度")]
		public Vector3 CatcherCapEulerAngles = Vector3.zero;
	}
}
